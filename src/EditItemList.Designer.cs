namespace Dresser
{
    partial class EditItemList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditItemList));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageToyBox = new System.Windows.Forms.TabPage();
            this.groupBoxImage = new System.Windows.Forms.GroupBox();
            this.pictureBoxItem = new System.Windows.Forms.PictureBox();
            this.groupBoxItems = new System.Windows.Forms.GroupBox();
            this.panelItems = new System.Windows.Forms.Panel();
            this.labelPictureRight = new System.Windows.Forms.Label();
            this.labelProbabilityRight = new System.Windows.Forms.Label();
            this.labelItemNameRight = new System.Windows.Forms.Label();
            this.labelPictureLeft = new System.Windows.Forms.Label();
            this.labelProbabilityLeft = new System.Windows.Forms.Label();
            this.labelItemNameLeft = new System.Windows.Forms.Label();
            this.groupBoxCategories = new System.Windows.Forms.GroupBox();
            this.tabPageCategories = new System.Windows.Forms.TabPage();
            this.panelCategories = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.groupBoxMasterProbability = new System.Windows.Forms.GroupBox();
            this.numericUpDownBaseHeavy = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownBaseMedium = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownBaseLight = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBoxSecurityEdit = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.maskedTextBoxPINSettings = new System.Windows.Forms.MaskedTextBox();
            this.checkBoxPromptForPINSettings = new System.Windows.Forms.CheckBox();
            this.groupBoxLookAndFeel = new System.Windows.Forms.GroupBox();
            this.checkBoxEditorEnabled = new System.Windows.Forms.CheckBox();
            this.checkBoxArtificialDelay = new System.Windows.Forms.CheckBox();
            this.groupBoxSecurity = new System.Windows.Forms.GroupBox();
            this.labelPIN = new System.Windows.Forms.Label();
            this.maskedTextBoxPINStartup = new System.Windows.Forms.MaskedTextBox();
            this.checkBoxPromptForPINStartup = new System.Windows.Forms.CheckBox();
            this.groupBoxMainPageImage = new System.Windows.Forms.GroupBox();
            this.radioButtonOther = new System.Windows.Forms.RadioButton();
            this.pictureBoxMaleFemalePreview = new System.Windows.Forms.PictureBox();
            this.radioButtonFemale = new System.Windows.Forms.RadioButton();
            this.radioButtonMale = new System.Windows.Forms.RadioButton();
            this.tabPageHelpFile = new System.Windows.Forms.TabPage();
            this.webBrowserHelpFile = new System.Windows.Forms.WebBrowser();
            this.buttonHelpDone = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonDone = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabPageToyBox.SuspendLayout();
            this.groupBoxImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxItem)).BeginInit();
            this.groupBoxItems.SuspendLayout();
            this.panelItems.SuspendLayout();
            this.tabPageCategories.SuspendLayout();
            this.panelCategories.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.groupBoxMasterProbability.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBaseHeavy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBaseMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBaseLight)).BeginInit();
            this.groupBoxSecurityEdit.SuspendLayout();
            this.groupBoxLookAndFeel.SuspendLayout();
            this.groupBoxSecurity.SuspendLayout();
            this.groupBoxMainPageImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMaleFemalePreview)).BeginInit();
            this.tabPageHelpFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageToyBox);
            this.tabControl.Controls.Add(this.tabPageCategories);
            this.tabControl.Controls.Add(this.tabPageSettings);
            this.tabControl.Controls.Add(this.tabPageHelpFile);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1024, 542);
            this.tabControl.TabIndex = 0;
            // 
            // tabPageToyBox
            // 
            this.tabPageToyBox.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageToyBox.Controls.Add(this.groupBoxImage);
            this.tabPageToyBox.Controls.Add(this.groupBoxItems);
            this.tabPageToyBox.Controls.Add(this.groupBoxCategories);
            this.tabPageToyBox.Location = new System.Drawing.Point(4, 22);
            this.tabPageToyBox.Name = "tabPageToyBox";
            this.tabPageToyBox.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageToyBox.Size = new System.Drawing.Size(1016, 516);
            this.tabPageToyBox.TabIndex = 0;
            this.tabPageToyBox.Text = "ToyBox";
            // 
            // groupBoxImage
            // 
            this.groupBoxImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.groupBoxImage.Controls.Add(this.pictureBoxItem);
            this.groupBoxImage.Location = new System.Drawing.Point(168, 323);
            this.groupBoxImage.Name = "groupBoxImage";
            this.groupBoxImage.Size = new System.Drawing.Size(399, 187);
            this.groupBoxImage.TabIndex = 34;
            this.groupBoxImage.TabStop = false;
            this.groupBoxImage.Text = "What it looks like ...";
            // 
            // pictureBoxItem
            // 
            this.pictureBoxItem.Location = new System.Drawing.Point(11, 18);
            this.pictureBoxItem.Name = "pictureBoxItem";
            this.pictureBoxItem.Size = new System.Drawing.Size(382, 163);
            this.pictureBoxItem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxItem.TabIndex = 22;
            this.pictureBoxItem.TabStop = false;
            // 
            // groupBoxItems
            // 
            this.groupBoxItems.Controls.Add(this.panelItems);
            this.groupBoxItems.Location = new System.Drawing.Point(168, 6);
            this.groupBoxItems.Name = "groupBoxItems";
            this.groupBoxItems.Size = new System.Drawing.Size(834, 317);
            this.groupBoxItems.TabIndex = 33;
            this.groupBoxItems.TabStop = false;
            this.groupBoxItems.Text = "Items";
            // 
            // panelItems
            // 
            this.panelItems.AutoScroll = true;
            this.panelItems.Controls.Add(this.labelPictureRight);
            this.panelItems.Controls.Add(this.labelProbabilityRight);
            this.panelItems.Controls.Add(this.labelItemNameRight);
            this.panelItems.Controls.Add(this.labelPictureLeft);
            this.panelItems.Controls.Add(this.labelProbabilityLeft);
            this.panelItems.Controls.Add(this.labelItemNameLeft);
            this.panelItems.Location = new System.Drawing.Point(6, 19);
            this.panelItems.Name = "panelItems";
            this.panelItems.Size = new System.Drawing.Size(822, 292);
            this.panelItems.TabIndex = 0;
            // 
            // labelPictureRight
            // 
            this.labelPictureRight.AutoSize = true;
            this.labelPictureRight.Location = new System.Drawing.Point(755, 0);
            this.labelPictureRight.Name = "labelPictureRight";
            this.labelPictureRight.Size = new System.Drawing.Size(46, 13);
            this.labelPictureRight.TabIndex = 5;
            this.labelPictureRight.Text = "Picture?";
            this.labelPictureRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelProbabilityRight
            // 
            this.labelProbabilityRight.AutoSize = true;
            this.labelProbabilityRight.Location = new System.Drawing.Point(720, 0);
            this.labelProbabilityRight.Name = "labelProbabilityRight";
            this.labelProbabilityRight.Size = new System.Drawing.Size(29, 13);
            this.labelProbabilityRight.TabIndex = 4;
            this.labelProbabilityRight.Text = "Prob";
            this.labelProbabilityRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelItemNameRight
            // 
            this.labelItemNameRight.AutoSize = true;
            this.labelItemNameRight.Location = new System.Drawing.Point(570, 0);
            this.labelItemNameRight.Name = "labelItemNameRight";
            this.labelItemNameRight.Size = new System.Drawing.Size(58, 13);
            this.labelItemNameRight.TabIndex = 3;
            this.labelItemNameRight.Text = "Item Name";
            // 
            // labelPictureLeft
            // 
            this.labelPictureLeft.AutoSize = true;
            this.labelPictureLeft.Location = new System.Drawing.Point(335, 0);
            this.labelPictureLeft.Name = "labelPictureLeft";
            this.labelPictureLeft.Size = new System.Drawing.Size(46, 13);
            this.labelPictureLeft.TabIndex = 2;
            this.labelPictureLeft.Text = "Picture?";
            this.labelPictureLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelProbabilityLeft
            // 
            this.labelProbabilityLeft.AutoSize = true;
            this.labelProbabilityLeft.Location = new System.Drawing.Point(300, 0);
            this.labelProbabilityLeft.Name = "labelProbabilityLeft";
            this.labelProbabilityLeft.Size = new System.Drawing.Size(29, 13);
            this.labelProbabilityLeft.TabIndex = 1;
            this.labelProbabilityLeft.Text = "Prob";
            this.labelProbabilityLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelItemNameLeft
            // 
            this.labelItemNameLeft.AutoSize = true;
            this.labelItemNameLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelItemNameLeft.Location = new System.Drawing.Point(150, 0);
            this.labelItemNameLeft.Name = "labelItemNameLeft";
            this.labelItemNameLeft.Size = new System.Drawing.Size(58, 13);
            this.labelItemNameLeft.TabIndex = 0;
            this.labelItemNameLeft.Text = "Item Name";
            // 
            // groupBoxCategories
            // 
            this.groupBoxCategories.Location = new System.Drawing.Point(3, 6);
            this.groupBoxCategories.Name = "groupBoxCategories";
            this.groupBoxCategories.Size = new System.Drawing.Size(159, 504);
            this.groupBoxCategories.TabIndex = 32;
            this.groupBoxCategories.TabStop = false;
            this.groupBoxCategories.Text = "Categories";
            // 
            // tabPageCategories
            // 
            this.tabPageCategories.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCategories.Controls.Add(this.panelCategories);
            this.tabPageCategories.Location = new System.Drawing.Point(4, 22);
            this.tabPageCategories.Name = "tabPageCategories";
            this.tabPageCategories.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCategories.Size = new System.Drawing.Size(1016, 516);
            this.tabPageCategories.TabIndex = 1;
            this.tabPageCategories.Text = "Categories";
            // 
            // panelCategories
            // 
            this.panelCategories.Controls.Add(this.label10);
            this.panelCategories.Controls.Add(this.label11);
            this.panelCategories.Controls.Add(this.label12);
            this.panelCategories.Controls.Add(this.label13);
            this.panelCategories.Controls.Add(this.label14);
            this.panelCategories.Controls.Add(this.label9);
            this.panelCategories.Controls.Add(this.label8);
            this.panelCategories.Controls.Add(this.label5);
            this.panelCategories.Controls.Add(this.label6);
            this.panelCategories.Controls.Add(this.label7);
            this.panelCategories.Location = new System.Drawing.Point(9, 7);
            this.panelCategories.Name = "panelCategories";
            this.panelCategories.Size = new System.Drawing.Size(1001, 493);
            this.panelCategories.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(835, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 31);
            this.label10.TabIndex = 12;
            this.label10.Text = "xBox Y co-ord";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(775, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 31);
            this.label11.TabIndex = 11;
            this.label11.Text = "xBox X co-ord";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(715, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 31);
            this.label12.TabIndex = 10;
            this.label12.Text = "Heavy Session";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(655, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 31);
            this.label13.TabIndex = 9;
            this.label13.Text = "Medium Session";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(595, 17);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 31);
            this.label14.TabIndex = 8;
            this.label14.Text = "Light Session";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(355, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 31);
            this.label9.TabIndex = 7;
            this.label9.Text = "xBox Y co-ord";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(295, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 31);
            this.label8.TabIndex = 6;
            this.label8.Text = "xBox X co-ord";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(235, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 31);
            this.label5.TabIndex = 5;
            this.label5.Text = "Heavy Session";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(175, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 31);
            this.label6.TabIndex = 4;
            this.label6.Text = "Medium Session";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(115, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 31);
            this.label7.TabIndex = 3;
            this.label7.Text = "Light Session";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSettings.Controls.Add(this.groupBoxMasterProbability);
            this.tabPageSettings.Controls.Add(this.groupBoxSecurityEdit);
            this.tabPageSettings.Controls.Add(this.groupBoxLookAndFeel);
            this.tabPageSettings.Controls.Add(this.groupBoxSecurity);
            this.tabPageSettings.Controls.Add(this.groupBoxMainPageImage);
            this.tabPageSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSettings.Size = new System.Drawing.Size(1016, 516);
            this.tabPageSettings.TabIndex = 3;
            this.tabPageSettings.Text = "Settings";
            // 
            // groupBoxMasterProbability
            // 
            this.groupBoxMasterProbability.Controls.Add(this.numericUpDownBaseHeavy);
            this.groupBoxMasterProbability.Controls.Add(this.numericUpDownBaseMedium);
            this.groupBoxMasterProbability.Controls.Add(this.numericUpDownBaseLight);
            this.groupBoxMasterProbability.Controls.Add(this.label4);
            this.groupBoxMasterProbability.Controls.Add(this.label3);
            this.groupBoxMasterProbability.Controls.Add(this.label2);
            this.groupBoxMasterProbability.Location = new System.Drawing.Point(248, 7);
            this.groupBoxMasterProbability.Name = "groupBoxMasterProbability";
            this.groupBoxMasterProbability.Size = new System.Drawing.Size(233, 128);
            this.groupBoxMasterProbability.TabIndex = 5;
            this.groupBoxMasterProbability.TabStop = false;
            this.groupBoxMasterProbability.Text = "Master Probability";
            // 
            // numericUpDownBaseHeavy
            // 
            this.numericUpDownBaseHeavy.Location = new System.Drawing.Point(162, 73);
            this.numericUpDownBaseHeavy.Name = "numericUpDownBaseHeavy";
            this.numericUpDownBaseHeavy.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownBaseHeavy.TabIndex = 9;
            this.numericUpDownBaseHeavy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownBaseHeavy.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.numericUpDownBaseHeavy.Enter += new System.EventHandler(this.NumericUpDownSelectAllText);
            // 
            // numericUpDownBaseMedium
            // 
            this.numericUpDownBaseMedium.Location = new System.Drawing.Point(93, 73);
            this.numericUpDownBaseMedium.Name = "numericUpDownBaseMedium";
            this.numericUpDownBaseMedium.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownBaseMedium.TabIndex = 8;
            this.numericUpDownBaseMedium.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownBaseMedium.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.numericUpDownBaseMedium.Enter += new System.EventHandler(this.NumericUpDownSelectAllText);
            // 
            // numericUpDownBaseLight
            // 
            this.numericUpDownBaseLight.Location = new System.Drawing.Point(25, 73);
            this.numericUpDownBaseLight.Name = "numericUpDownBaseLight";
            this.numericUpDownBaseLight.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownBaseLight.TabIndex = 7;
            this.numericUpDownBaseLight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownBaseLight.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.numericUpDownBaseLight.Enter += new System.EventHandler(this.NumericUpDownSelectAllText);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(159, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 31);
            this.label4.TabIndex = 2;
            this.label4.Text = "Heavy Session";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(90, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 31);
            this.label3.TabIndex = 1;
            this.label3.Text = "Medium Session";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(21, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 31);
            this.label2.TabIndex = 0;
            this.label2.Text = "Light Session";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxSecurityEdit
            // 
            this.groupBoxSecurityEdit.Controls.Add(this.label1);
            this.groupBoxSecurityEdit.Controls.Add(this.maskedTextBoxPINSettings);
            this.groupBoxSecurityEdit.Controls.Add(this.checkBoxPromptForPINSettings);
            this.groupBoxSecurityEdit.Location = new System.Drawing.Point(9, 271);
            this.groupBoxSecurityEdit.Name = "groupBoxSecurityEdit";
            this.groupBoxSecurityEdit.Size = new System.Drawing.Size(233, 124);
            this.groupBoxSecurityEdit.TabIndex = 3;
            this.groupBoxSecurityEdit.TabStop = false;
            this.groupBoxSecurityEdit.Text = "Prompt for PIN to edit settings (Not implemented yet)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "PIN (4 Digit)";
            // 
            // maskedTextBoxPINSettings
            // 
            this.maskedTextBoxPINSettings.Enabled = false;
            this.maskedTextBoxPINSettings.Location = new System.Drawing.Point(97, 64);
            this.maskedTextBoxPINSettings.Mask = "0000";
            this.maskedTextBoxPINSettings.Name = "maskedTextBoxPINSettings";
            this.maskedTextBoxPINSettings.PromptChar = ' ';
            this.maskedTextBoxPINSettings.Size = new System.Drawing.Size(100, 20);
            this.maskedTextBoxPINSettings.TabIndex = 5;
            this.maskedTextBoxPINSettings.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBoxPromptForPINSettings
            // 
            this.checkBoxPromptForPINSettings.AutoSize = true;
            this.checkBoxPromptForPINSettings.Enabled = false;
            this.checkBoxPromptForPINSettings.Location = new System.Drawing.Point(60, 29);
            this.checkBoxPromptForPINSettings.Name = "checkBoxPromptForPINSettings";
            this.checkBoxPromptForPINSettings.Size = new System.Drawing.Size(95, 17);
            this.checkBoxPromptForPINSettings.TabIndex = 4;
            this.checkBoxPromptForPINSettings.Text = "Prompt for PIN";
            this.checkBoxPromptForPINSettings.UseVisualStyleBackColor = true;
            this.checkBoxPromptForPINSettings.CheckStateChanged += new System.EventHandler(this.ValueChanged);
            // 
            // groupBoxLookAndFeel
            // 
            this.groupBoxLookAndFeel.Controls.Add(this.checkBoxEditorEnabled);
            this.groupBoxLookAndFeel.Controls.Add(this.checkBoxArtificialDelay);
            this.groupBoxLookAndFeel.Location = new System.Drawing.Point(9, 401);
            this.groupBoxLookAndFeel.Name = "groupBoxLookAndFeel";
            this.groupBoxLookAndFeel.Size = new System.Drawing.Size(233, 110);
            this.groupBoxLookAndFeel.TabIndex = 4;
            this.groupBoxLookAndFeel.TabStop = false;
            this.groupBoxLookAndFeel.Text = "Look and Feel";
            // 
            // checkBoxEditorEnabled
            // 
            this.checkBoxEditorEnabled.Location = new System.Drawing.Point(61, 25);
            this.checkBoxEditorEnabled.Name = "checkBoxEditorEnabled";
            this.checkBoxEditorEnabled.Size = new System.Drawing.Size(111, 38);
            this.checkBoxEditorEnabled.TabIndex = 7;
            this.checkBoxEditorEnabled.Text = "Enable CheckBox location editor";
            this.checkBoxEditorEnabled.UseVisualStyleBackColor = true;
            this.checkBoxEditorEnabled.CheckStateChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBoxArtificialDelay
            // 
            this.checkBoxArtificialDelay.AutoSize = true;
            this.checkBoxArtificialDelay.Location = new System.Drawing.Point(61, 68);
            this.checkBoxArtificialDelay.Name = "checkBoxArtificialDelay";
            this.checkBoxArtificialDelay.Size = new System.Drawing.Size(111, 17);
            this.checkBoxArtificialDelay.TabIndex = 6;
            this.checkBoxArtificialDelay.Text = "Use artificial delay";
            this.checkBoxArtificialDelay.UseVisualStyleBackColor = true;
            this.checkBoxArtificialDelay.CheckStateChanged += new System.EventHandler(this.ValueChanged);
            // 
            // groupBoxSecurity
            // 
            this.groupBoxSecurity.Controls.Add(this.labelPIN);
            this.groupBoxSecurity.Controls.Add(this.maskedTextBoxPINStartup);
            this.groupBoxSecurity.Controls.Add(this.checkBoxPromptForPINStartup);
            this.groupBoxSecurity.Location = new System.Drawing.Point(9, 141);
            this.groupBoxSecurity.Name = "groupBoxSecurity";
            this.groupBoxSecurity.Size = new System.Drawing.Size(233, 124);
            this.groupBoxSecurity.TabIndex = 2;
            this.groupBoxSecurity.TabStop = false;
            this.groupBoxSecurity.Text = "Use 'Security' Screen at Startup";
            // 
            // labelPIN
            // 
            this.labelPIN.AutoSize = true;
            this.labelPIN.Location = new System.Drawing.Point(12, 68);
            this.labelPIN.Name = "labelPIN";
            this.labelPIN.Size = new System.Drawing.Size(64, 13);
            this.labelPIN.TabIndex = 2;
            this.labelPIN.Text = "PIN (4 Digit)";
            // 
            // maskedTextBoxPINStartup
            // 
            this.maskedTextBoxPINStartup.Location = new System.Drawing.Point(97, 64);
            this.maskedTextBoxPINStartup.Mask = "0000";
            this.maskedTextBoxPINStartup.Name = "maskedTextBoxPINStartup";
            this.maskedTextBoxPINStartup.PromptChar = ' ';
            this.maskedTextBoxPINStartup.Size = new System.Drawing.Size(100, 20);
            this.maskedTextBoxPINStartup.TabIndex = 3;
            this.maskedTextBoxPINStartup.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBoxPromptForPINStartup
            // 
            this.checkBoxPromptForPINStartup.AutoSize = true;
            this.checkBoxPromptForPINStartup.Location = new System.Drawing.Point(60, 29);
            this.checkBoxPromptForPINStartup.Name = "checkBoxPromptForPINStartup";
            this.checkBoxPromptForPINStartup.Size = new System.Drawing.Size(95, 17);
            this.checkBoxPromptForPINStartup.TabIndex = 2;
            this.checkBoxPromptForPINStartup.Text = "Prompt for PIN";
            this.checkBoxPromptForPINStartup.UseVisualStyleBackColor = true;
            this.checkBoxPromptForPINStartup.CheckStateChanged += new System.EventHandler(this.ValueChanged);
            // 
            // groupBoxMainPageImage
            // 
            this.groupBoxMainPageImage.Controls.Add(this.radioButtonOther);
            this.groupBoxMainPageImage.Controls.Add(this.pictureBoxMaleFemalePreview);
            this.groupBoxMainPageImage.Controls.Add(this.radioButtonFemale);
            this.groupBoxMainPageImage.Controls.Add(this.radioButtonMale);
            this.groupBoxMainPageImage.Location = new System.Drawing.Point(9, 7);
            this.groupBoxMainPageImage.Name = "groupBoxMainPageImage";
            this.groupBoxMainPageImage.Size = new System.Drawing.Size(233, 128);
            this.groupBoxMainPageImage.TabIndex = 0;
            this.groupBoxMainPageImage.TabStop = false;
            this.groupBoxMainPageImage.Text = "Main Page Image";
            // 
            // radioButtonOther
            // 
            this.radioButtonOther.AutoSize = true;
            this.radioButtonOther.Location = new System.Drawing.Point(12, 91);
            this.radioButtonOther.Name = "radioButtonOther";
            this.radioButtonOther.Size = new System.Drawing.Size(51, 17);
            this.radioButtonOther.TabIndex = 3;
            this.radioButtonOther.TabStop = true;
            this.radioButtonOther.Text = "Other";
            this.radioButtonOther.UseVisualStyleBackColor = true;
            this.radioButtonOther.CheckedChanged += new System.EventHandler(this.radioButtonMaleFemaleChecked);
            // 
            // pictureBoxMaleFemalePreview
            // 
            this.pictureBoxMaleFemalePreview.Location = new System.Drawing.Point(93, 20);
            this.pictureBoxMaleFemalePreview.Name = "pictureBoxMaleFemalePreview";
            this.pictureBoxMaleFemalePreview.Size = new System.Drawing.Size(104, 102);
            this.pictureBoxMaleFemalePreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxMaleFemalePreview.TabIndex = 2;
            this.pictureBoxMaleFemalePreview.TabStop = false;
            // 
            // radioButtonFemale
            // 
            this.radioButtonFemale.AutoSize = true;
            this.radioButtonFemale.Location = new System.Drawing.Point(12, 60);
            this.radioButtonFemale.Name = "radioButtonFemale";
            this.radioButtonFemale.Size = new System.Drawing.Size(59, 17);
            this.radioButtonFemale.TabIndex = 1;
            this.radioButtonFemale.TabStop = true;
            this.radioButtonFemale.Text = "Female";
            this.radioButtonFemale.UseVisualStyleBackColor = true;
            this.radioButtonFemale.CheckedChanged += new System.EventHandler(this.radioButtonMaleFemaleChecked);
            // 
            // radioButtonMale
            // 
            this.radioButtonMale.AutoSize = true;
            this.radioButtonMale.Location = new System.Drawing.Point(12, 29);
            this.radioButtonMale.Name = "radioButtonMale";
            this.radioButtonMale.Size = new System.Drawing.Size(48, 17);
            this.radioButtonMale.TabIndex = 0;
            this.radioButtonMale.TabStop = true;
            this.radioButtonMale.Text = "Male";
            this.radioButtonMale.UseVisualStyleBackColor = true;
            this.radioButtonMale.CheckedChanged += new System.EventHandler(this.radioButtonMaleFemaleChecked);
            // 
            // tabPageHelpFile
            // 
            this.tabPageHelpFile.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageHelpFile.Controls.Add(this.webBrowserHelpFile);
            this.tabPageHelpFile.Controls.Add(this.buttonHelpDone);
            this.tabPageHelpFile.Location = new System.Drawing.Point(4, 22);
            this.tabPageHelpFile.Name = "tabPageHelpFile";
            this.tabPageHelpFile.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHelpFile.Size = new System.Drawing.Size(1016, 516);
            this.tabPageHelpFile.TabIndex = 2;
            this.tabPageHelpFile.Text = "Help";
            // 
            // webBrowserHelpFile
            // 
            this.webBrowserHelpFile.Location = new System.Drawing.Point(4, 7);
            this.webBrowserHelpFile.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserHelpFile.Name = "webBrowserHelpFile";
            this.webBrowserHelpFile.Size = new System.Drawing.Size(1004, 532);
            this.webBrowserHelpFile.TabIndex = 2;
            this.webBrowserHelpFile.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // buttonHelpDone
            // 
            this.buttonHelpDone.Location = new System.Drawing.Point(933, 545);
            this.buttonHelpDone.Name = "buttonHelpDone";
            this.buttonHelpDone.Size = new System.Drawing.Size(75, 23);
            this.buttonHelpDone.TabIndex = 1;
            this.buttonHelpDone.Text = "Done";
            this.buttonHelpDone.UseVisualStyleBackColor = true;
            this.buttonHelpDone.Click += new System.EventHandler(this.buttonHelpDone_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Enabled = false;
            this.buttonSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSave.Location = new System.Drawing.Point(651, 548);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(210, 40);
            this.buttonSave.TabIndex = 36;
            this.buttonSave.Text = "Save Changes";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonDone
            // 
            this.buttonDone.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDone.Location = new System.Drawing.Point(869, 548);
            this.buttonDone.Name = "buttonDone";
            this.buttonDone.Size = new System.Drawing.Size(145, 40);
            this.buttonDone.TabIndex = 37;
            this.buttonDone.Text = "Done";
            this.buttonDone.UseVisualStyleBackColor = true;
            this.buttonDone.Click += new System.EventHandler(this.buttonDone_Click);
            // 
            // EditItemList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonDone;
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Controls.Add(this.buttonDone);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EditItemList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EditItemList";
            this.Load += new System.EventHandler(this.EditItemList_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPageToyBox.ResumeLayout(false);
            this.groupBoxImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxItem)).EndInit();
            this.groupBoxItems.ResumeLayout(false);
            this.panelItems.ResumeLayout(false);
            this.panelItems.PerformLayout();
            this.tabPageCategories.ResumeLayout(false);
            this.panelCategories.ResumeLayout(false);
            this.tabPageSettings.ResumeLayout(false);
            this.groupBoxMasterProbability.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBaseHeavy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBaseMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBaseLight)).EndInit();
            this.groupBoxSecurityEdit.ResumeLayout(false);
            this.groupBoxSecurityEdit.PerformLayout();
            this.groupBoxLookAndFeel.ResumeLayout(false);
            this.groupBoxLookAndFeel.PerformLayout();
            this.groupBoxSecurity.ResumeLayout(false);
            this.groupBoxSecurity.PerformLayout();
            this.groupBoxMainPageImage.ResumeLayout(false);
            this.groupBoxMainPageImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMaleFemalePreview)).EndInit();
            this.tabPageHelpFile.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageToyBox;
        private System.Windows.Forms.GroupBox groupBoxImage;
        private System.Windows.Forms.PictureBox pictureBoxItem;
        private System.Windows.Forms.GroupBox groupBoxItems;
        private System.Windows.Forms.Panel panelItems;
        private System.Windows.Forms.Label labelPictureRight;
        private System.Windows.Forms.Label labelProbabilityRight;
        private System.Windows.Forms.Label labelItemNameRight;
        private System.Windows.Forms.Label labelPictureLeft;
        private System.Windows.Forms.Label labelProbabilityLeft;
        private System.Windows.Forms.Label labelItemNameLeft;
        private System.Windows.Forms.GroupBox groupBoxCategories;
        private System.Windows.Forms.TabPage tabPageCategories;
        private System.Windows.Forms.TabPage tabPageHelpFile;
        private System.Windows.Forms.Button buttonHelpDone;
        private System.Windows.Forms.WebBrowser webBrowserHelpFile;
        private System.Windows.Forms.TabPage tabPageSettings;
        private System.Windows.Forms.GroupBox groupBoxMainPageImage;
        private System.Windows.Forms.RadioButton radioButtonFemale;
        private System.Windows.Forms.RadioButton radioButtonMale;
        private System.Windows.Forms.PictureBox pictureBoxMaleFemalePreview;
        private System.Windows.Forms.Panel panelCategories;
        private System.Windows.Forms.GroupBox groupBoxSecurity;
        private System.Windows.Forms.GroupBox groupBoxLookAndFeel;
        private System.Windows.Forms.Label labelPIN;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxPINStartup;
        private System.Windows.Forms.CheckBox checkBoxPromptForPINStartup;
        private System.Windows.Forms.GroupBox groupBoxSecurityEdit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxPINSettings;
        private System.Windows.Forms.CheckBox checkBoxPromptForPINSettings;
        private System.Windows.Forms.CheckBox checkBoxArtificialDelay;
        private System.Windows.Forms.GroupBox groupBoxMasterProbability;
        private System.Windows.Forms.NumericUpDown numericUpDownBaseHeavy;
        private System.Windows.Forms.NumericUpDown numericUpDownBaseMedium;
        private System.Windows.Forms.NumericUpDown numericUpDownBaseLight;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonDone;
        private System.Windows.Forms.CheckBox checkBoxEditorEnabled;
        private System.Windows.Forms.RadioButton radioButtonOther;
    }
}
