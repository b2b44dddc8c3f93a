using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dresser.Tests
{
    /// <summary>
    /// Each test works in a temporary folder that becomes the working directory, as the program
    /// expects, and closes every form it opened when it ends.
    /// </summary>
    public abstract class Harness : IDisposable
    {
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "dresser-" + Guid.NewGuid().ToString("N"));
        readonly string previousDirectory = Environment.CurrentDirectory;
        Timer dialogTimer;
        protected readonly List<string> Dialogs = new List<string>();

        static Exception uncaught;

        static Harness()
        {
            // Mono hands an exception of a form's own handler (Load, say) to ThreadException;
            // it is kept here and fails the test.
            Application.ThreadException += (s, e) => uncaught = uncaught ?? e.Exception;
        }

        protected Harness()
        {
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
        }

        public void Dispose()
        {
            dialogTimer?.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            // Takes in what is left in the queue, such as the quit message of Application.Exit,
            // before the next test.
            Application.DoEvents();
            Environment.CurrentDirectory = previousDirectory;
            Directory.Delete(Folder, true);
            Exception exception = uncaught;
            uncaught = null;
            Assert.Null(exception);
        }

        protected void WriteSettings(string elements)
        {
            File.WriteAllText("Settings.xml", "<DresserConfig>" + elements + "</DresserConfig>");
        }

        /// <summary>Each category as "Name" or "Name,light,medium,heavy,x,y".</summary>
        protected void WriteCategories(params string[] categories)
        {
            string[] tags = { "Name", "LightSessionFactor", "MediumSessionFactor", "HeavySessionFactor", "xLocation", "yLocation" };
            File.WriteAllText("Categories.xml", "<ArrayOfBondageCategory>" + string.Concat(categories.Select(c =>
                "<BondageCategory>" + string.Concat(c.Split(',').Select((v, i) => "<" + tags[i] + ">" + v + "</" + tags[i] + ">")) + "</BondageCategory>")) +
                "</ArrayOfBondageCategory>");
        }

        /// <summary>Each item as "Category,Name,weight".</summary>
        protected void WriteToyBox(params string[] toys)
        {
            File.WriteAllText("ToyBox.xml", "<ArrayOfBondageToy>" + string.Concat(toys.Select(t => t.Split(',')).Select(t =>
                "<BondageToy><Name>" + t[1] + "</Name><Category>" + t[0] + "</Category><Probability>" + t[2] + "</Probability></BondageToy>")) +
                "</ArrayOfBondageToy>");
        }

        protected static Dresser OpenDresser()
        {
            Dresser dresser = new Dresser();
            dresser.Show();
            Application.DoEvents();
            return dresser;
        }

        protected static EditItemList OpenSettings(Dresser dresser)
        {
            Click(dresser, "buttonEditItemList");
            Application.DoEvents();
            return (EditItemList)Application.OpenForms["EditItemList"];
        }

        protected static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks the named control, which must be enabled for the user to click it.</summary>
        protected static void Click(Control root, string name)
        {
            Control control = Find<Control>(root, name);
            Assert.True(control.Enabled, name + " is disabled");
            Raise(control, "OnClick", EventArgs.Empty);
        }

        protected static void WriteImage(string path, Color color)
        {
            using (Bitmap bitmap = new Bitmap(4, 4))
            {
                bitmap.SetPixel(0, 0, color);
                bitmap.Save(path, ImageFormat.Png);
            }
        }

        protected static int ColorOf(Image image)
        {
            return ((Bitmap)image).GetPixel(0, 0).ToArgb();
        }

        /// <summary>Raises an event as the user's action would, through the control's On… method.</summary>
        protected static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Has every modal window that opens from now on answered by <paramref name="answer"/>;
        /// their titles are kept in <see cref="Dialogs"/>.
        /// </summary>
        protected void WhenDialogsOpen(Action<Form> answer)
        {
            dialogTimer?.Dispose();
            List<Form> answered = new List<Form>();
            dialogTimer = new Timer { Interval = 50 };
            dialogTimer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !answered.Contains(f));
                if (dialog != null)
                {
                    answered.Add(dialog);
                    Dialogs.Add(dialog.Text);
                    answer(dialog);
                }
            };
            dialogTimer.Start();
        }

        /// <summary>Presses the button of that text in a dialog.</summary>
        protected static void Press(Form dialog, string text)
        {
            Raise(dialog.Controls.OfType<Button>().Single(b => b.Text == text), "OnClick", EventArgs.Empty);
        }
    }
}
