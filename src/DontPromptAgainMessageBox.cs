/*
 * Builds a small modal dialog in code with a message, OK, Cancel and a "don't show this again"
 * checkbox, and returns the pressed button and the checkbox state together in one
 * DontPromptAgainResult. A new form is made on each call and disposed when the using block ends,
 * so the checkbox is read just before that.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dresser
{
    /// <summary>
    /// The answer of a DontPromptAgainMessageBox: the button pressed and the checkbox state.
    /// </summary>
    public class DontPromptAgainResult
    {
        /// <summary>
        /// Holds the checkbox state when the dialog closed, whichever button closed it.
        /// </summary>
        public bool CheckBoxChecked;
        public DialogResult DialogueResponse;
    }

    /// <summary>
    /// A modal message box with OK, Cancel and a "don't show this again" checkbox. Closing it
    /// counts as Cancel.
    /// </summary>
    public static class DontPromptAgainMessageBox
    {
        /// <summary>
        /// Blocks until the dialog closes; the caller gets only the returned result, never the
        /// form.
        /// </summary>
        public static DontPromptAgainResult MessageBox(string title, string text)
        {
            using (Form form = new Form())
            {
                form.Name = "DontPromptAgainMessageBox";
                form.Text = title;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ClientSize = new Size(420, 200);

                Label label = new Label();
                label.Text = text;
                label.Location = new Point(12, 12);
                label.Size = new Size(396, 120);

                CheckBox checkBox = new CheckBox();
                checkBox.Name = "checkBoxDontShowAgain";
                checkBox.Text = "Don't show this again";
                checkBox.Location = new Point(12, 165);
                checkBox.AutoSize = true;

                Button buttonOK = new Button();
                buttonOK.Name = "buttonOK";
                buttonOK.Text = "OK";
                // A button's DialogResult closes the modal form with that value, so neither button
                // needs a click handler.
                buttonOK.DialogResult = DialogResult.OK;
                buttonOK.Location = new Point(252, 162);

                Button buttonCancel = new Button();
                buttonCancel.Name = "buttonCancel";
                buttonCancel.Text = "Cancel";
                buttonCancel.DialogResult = DialogResult.Cancel;
                buttonCancel.Location = new Point(333, 162);

                form.Controls.AddRange(new Control[] { label, checkBox, buttonOK, buttonCancel });
                // AcceptButton lets Enter press OK, and CancelButton lets Esc press Cancel.
                form.AcceptButton = buttonOK;
                form.CancelButton = buttonCancel;

                DontPromptAgainResult result = new DontPromptAgainResult();
                // Any answer but OK, such as closing from the title bar, is folded into Cancel, so
                // callers only ever see these two values.
                result.DialogueResponse = form.ShowDialog() == DialogResult.OK ? DialogResult.OK : DialogResult.Cancel;
                // The checkbox can still be read here because the form is disposed only when the
                // using block ends.
                result.CheckBoxChecked = checkBox.Checked;
                return result;
            }
        }
    }
}
