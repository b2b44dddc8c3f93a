/*
 * Drives the settings window end to end through the shared harness. Each test starts from freshly
 * written settings, category and toy box data, opens the main window and then its settings window,
 * and acts on controls found by name. One test checks the unsaved-changes prompt on Done and its
 * opt-out. The other swaps the help browser's internal host for a recording proxy to see which
 * page Save makes it go to.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using Xunit;

namespace Dresser.Tests
{
    public class SettingsWindowTests : Harness
    {
        readonly Dresser dresser;
        readonly EditItemList settings;

        public SettingsWindowTests()
        {
            WriteSettings("<UseDelayToAppearRandom>false</UseDelayToAppearRandom>");
            WriteCategories("Shoes");
            WriteToyBox("Shoes,Boots,1");
            dresser = OpenDresser();
            settings = OpenSettings(dresser);
        }

        [Fact]
        public void DoneWithUnsavedChangesAsksUntilToldNotTo()
        {
            Find<NumericUpDown>(settings, "numericUpDownBaseLight").Value = 10;
            // The handler is registered before the click that raises the prompt. Pressing Cancel
            // leaves the window open with its change still pending.
            WhenDialogsOpen(dialog => Press(dialog, "Cancel"));
            Click(settings, "buttonDone");
            Assert.False(settings.IsDisposed);

            WhenDialogsOpen(dialog =>
            {
                Find<CheckBox>(dialog, "checkBoxDontShowAgain").Checked = true;
                Press(dialog, "OK");
            });
            Click(settings, "buttonDone");
            Assert.True(settings.IsDisposed);

            // A second window on the same dresser shows that the opt-out lasts. Done closes it
            // with no prompt, so Dialogs still holds only the two prompts from the first window.
            EditItemList again = OpenSettings(dresser);
            Find<NumericUpDown>(again, "numericUpDownBaseLight").Value = 20;
            Click(again, "buttonDone");

            Assert.True(again.IsDisposed);
            Assert.Equal(new[] { "Settings have not been saved", "Settings have not been saved" }, Dialogs);
        }

        /// <summary>
        /// Mono's WebBrowser has no engine; this stands in for it and keeps the addresses it is sent to.
        /// </summary>
        class Browser : RealProxy
        {
            readonly List<string> visited;

            public Browser(Type type, List<string> visited) : base(type)
            {
                this.visited = visited;
            }

            /// <summary>
            /// Answers every call made on the proxied type. It records the first argument of each
            /// Go call. A method returning an interface gets a new recording proxy that shares the
            /// same list, a value type gets a default instance, and void or reference results get
            /// null.
            /// </summary>
            public override IMessage Invoke(IMessage message)
            {
                IMethodCallMessage call = (IMethodCallMessage)message;
                Type returnType = ((MethodInfo)call.MethodBase).ReturnType;
                if (call.MethodName == "Go")
                {
                    visited.Add((string)call.Args[0]);
                }
                object result = returnType.IsInterface ? new Browser(returnType, visited).GetTransparentProxy()
                    : returnType.IsValueType && returnType != typeof(void) ? Activator.CreateInstance(returnType) : null;
                // No out arguments are passed back, hence null and a count of zero.
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        [Fact]
        public void HelpTabLoadsHelpFileFromTheWorkingDirectory()
        {
            WebBrowser help = Find<WebBrowser>(settings, "webBrowserHelpFile");
            FieldInfo host = typeof(WebBrowserBase).GetField("webHost", BindingFlags.Instance | BindingFlags.NonPublic);
            object engine = host.GetValue(help);
            List<string> visited = new List<string>();
            // Putting the proxy into the private webHost field sends the control's calls to its
            // host through Invoke, so navigation is recorded instead of performed.
            host.SetValue(help, new Browser(host.FieldType, visited).GetTransparentProxy());
            Find<NumericUpDown>(settings, "numericUpDownBaseLight").Value = 10;

            Click(settings, "buttonSave");

            // The original host is put back before the assertion runs, so the control gets its own
            // host again even if the assertion fails.
            host.SetValue(help, engine);
            Assert.Equal(new[] { Path.Combine(Environment.CurrentDirectory, "HelpFile.html") }, visited);
        }
    }
}
