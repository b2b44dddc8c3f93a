/*
 * Asks for a four-digit PIN in a fixed dialog built in code, comparing the typed text with the PIN
 * given to the constructor. A match sets DialogResult to OK, which closes the modal form. A
 * mismatch shows a red message and selects the field so the next try overwrites it, and the form
 * stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dresser
{
    /// <summary>
    /// The 'Security' screen shown at startup when PromptForPINStartup is set. OK closes it only
    /// with the right PIN; Cancel, or closing it, answers Cancel.
    /// </summary>
    public class SecurityScreen : Form
    {
        /// <summary>
        /// The PIN to match, compared as text.
        /// </summary>
        readonly string pin;
        readonly MaskedTextBox maskedTextBoxPIN = new MaskedTextBox();
        readonly Label labelWrongPIN = new Label();

        public SecurityScreen(string pin)
        {
            this.pin = pin;

            Name = "SecurityScreen";
            Text = "Security";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(240, 120);

            Label labelPIN = new Label();
            labelPIN.Text = "PIN (4 Digit)";
            labelPIN.AutoSize = true;
            labelPIN.Location = new Point(12, 19);

            maskedTextBoxPIN.Name = "maskedTextBoxPIN";
            // Mask "0000" takes only digits in four places, so a PIN with letters or more than
            // four characters can never be matched.
            maskedTextBoxPIN.Mask = "0000";
            maskedTextBoxPIN.PromptChar = ' ';
            maskedTextBoxPIN.Location = new Point(97, 15);
            maskedTextBoxPIN.Size = new Size(100, 20);

            labelWrongPIN.Name = "labelWrongPIN";
            labelWrongPIN.ForeColor = Color.Red;
            labelWrongPIN.Location = new Point(12, 48);
            labelWrongPIN.Size = new Size(216, 20);

            Button buttonOK = new Button();
            buttonOK.Name = "buttonOK";
            buttonOK.Text = "OK";
            buttonOK.Location = new Point(72, 85);
            // OK has no DialogResult of its own; the handler decides, so a wrong PIN leaves the
            // dialog open.
            buttonOK.Click += new EventHandler(buttonOK_Click);

            Button buttonCancel = new Button();
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Text = "Cancel";
            // Cancel and Esc close the dialog with Cancel without running any check.
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(153, 85);

            Controls.AddRange(new Control[] { labelPIN, maskedTextBoxPIN, labelWrongPIN, buttonOK, buttonCancel });
            // Enter runs buttonOK_Click, the same check as a click.
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
        }

        void buttonOK_Click(object sender, EventArgs e)
        {
            // Plain string equality: with PIN "1234", typing "1234" closes the dialog, while
            // "9999" shows the message.
            if (maskedTextBoxPIN.Text == pin)
            {
                // Setting DialogResult on a modal form closes it and makes ShowDialog return this
                // value.
                DialogResult = DialogResult.OK;
            }
            else
            {
                labelWrongPIN.Text = "Wrong PIN, please try again.";
                maskedTextBoxPIN.Focus();
                maskedTextBoxPIN.SelectAll();
            }
        }
    }
}
