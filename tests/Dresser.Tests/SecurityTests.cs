/*
 * Tests the startup PIN screen, turned on in Settings.xml with PIN 1234. The screen is modal and
 * opens while OpenDresser runs, so it is answered from the WhenDialogsOpen timer.
 */
using System.Windows.Forms;
using Xunit;

namespace Dresser.Tests
{
    public class SecurityTests : Harness
    {
        public SecurityTests()
        {
            WriteSettings("<PromptForPINStartup>true</PromptForPINStartup><PINStartup>1234</PINStartup>");
            WriteCategories("Shoes");
            WriteToyBox("Shoes,Boots,1");
        }

        [Fact]
        public void TheRightPinOpensTheMainWindowAndAWrongOneIsRefused()
        {
            string afterWrongPin = null;
            DialogResult answerToWrongPin = DialogResult.OK;
            // One handler makes a wrong try and then the right one in the same dialog, recording
            // the label and DialogResult in between.
            WhenDialogsOpen(security =>
            {
                Find<MaskedTextBox>(security, "maskedTextBoxPIN").Text = "9999";
                Click(security, "buttonOK");
                afterWrongPin = Find<Label>(security, "labelWrongPIN").Text;
                answerToWrongPin = security.DialogResult;
                Find<MaskedTextBox>(security, "maskedTextBoxPIN").Text = "1234";
                Click(security, "buttonOK");
            });

            Dresser dresser = OpenDresser();

            Assert.Equal("Wrong PIN, please try again.", afterWrongPin);
            // None after the wrong PIN shows the dialog was not closed.
            Assert.Equal(DialogResult.None, answerToWrongPin);
            Assert.True(dresser.Visible);
            Assert.Equal("Shoes", Find<CheckBox>(dresser, "DynamicCheckBoxShoes").Text);
        }

        [Fact]
        public void ClosingTheSecurityScreenEndsTheProgram()
        {
            // Closing the screen counts as Cancel, and the main window is then expected to be
            // disposed.
            WhenDialogsOpen(security => security.Close());

            Assert.True(OpenDresser().IsDisposed);
        }
    }
}
