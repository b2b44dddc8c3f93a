/*
 * Provides the editor dialog for the data held by the open "Dresser" form: its item list (ToyBox),
 * its categories and its configuration. Load fills the four tabs. The item and category rows are
 * built at runtime, and each control's Name is a "Dynamic…" prefix, an underscore, and either the
 * item's UniqueIdentifier or the category name; handlers split that Name to find the record again.
 * Item names and probabilities are written into the shared objects as they are typed, while
 * category fields are read back from their controls only at save. Deletions only set
 * MarkedForDeletion until a save removes the record. Save writes Categories.xml, ToyBox.xml and
 * Settings.xml in the working directory; Done keeps settings in memory and redraws the main form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Dresser
{
    public partial class EditItemList : Form
    {
        /// <summary>
        /// Looks up the open form named "Dresser" when this dialog is constructed, so that form
        /// must already be open, because Application.OpenForms returns null for an unknown name.
        /// Every method below reads and changes its Categories, ToyBox and dresserConfig, which
        /// makes edits here visible to the main form at once.
        /// </summary>
        Dresser dresser = ((Dresser)Application.OpenForms["Dresser"]);
        /// <summary>
        /// Name of the category whose items the ToyBox tab is showing. SaveToyBox reopens it after
        /// saving so the grid reflects the new list.
        /// </summary>
        string currentCategory;
        /// <summary>
        /// Stays false while the tabs are being filled, so that the ValueChanged events raised by
        /// setting control values do not count as user edits. It is set true at the end of Load and
        /// again after Save repopulates the tabs.
        /// </summary>
        bool DrawingFinished;

        public EditItemList()
        {
            // Wires many designer controls to ValueChanged. Those events fire while
            // PopulateSettingsTab sets values, but they are ignored because DrawingFinished is
            // still false.
            InitializeComponent();
        }
        void EditItemList_Load(object sender, EventArgs e)
        {
            // The ToyBox tab goes first. When there are no categories it switches the dialog to
            // the Categories tab.
            PopulateToyBoxTab();
            PopulateCategoriesTab();
            PopulateSettingsTab();
            PopulateHelpTab();

            DrawingFinished = true;
            // ChangesMadeNotSaved lives on the shared config, so changes left unsaved from an
            // earlier visit to this dialog make Save start enabled.
            if (dresser.dresserConfig.ChangesMadeNotSaved)
                buttonSave.Enabled = true;
        }

        void PopulateToyBoxTab()
        {
            // Removes every category label before rebuilding. Counting down from the end keeps
            // each index valid while the collection shrinks.
            int numberOfLabels = groupBoxCategories.Controls.Count;
            for (int i = numberOfLabels - 1; i >= 0; i--)
            {
                groupBoxCategories.Controls.Remove(groupBoxCategories.Controls[i]);
            }

            int labelCount = 1;
            foreach (BondageCategory t in dresser.Categories)
            {
                Label label = new Label();
                groupBoxCategories.Controls.Add(label);
                label.Name = "label" + t.Name;
                label.Text = t.Name;
                label.AutoSize = true;
                // Labels stack 20 pixels apart starting at y = 20. For example, the third
                // category's label sits at (10, 60).
                label.Location = new Point(10, labelCount * 20);
                label.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
                label.ForeColor = SystemColors.HotTrack;
                // Each label acts as a link. Its Text is the category name that ClickOnCategory
                // passes to OpenCategory.
                label.Click += new EventHandler(ClickOnCategory);
                label.MouseLeave += new EventHandler(BackToStandardCursor);
                label.MouseEnter += new EventHandler(HandCursor);

                labelCount++;
            }
            // With no categories there are no items to show, so the Categories tab is opened
            // instead.
            if (dresser.Categories.Count > 0)
            {
                // Shows the first category in list order.
                OpenCategory(dresser.Categories[0].Name);
            }
            else
            {
                tabControl.SelectTab(tabPageCategories);
            }            
        }
        void ClickOnCategory(object sender, EventArgs e)
        {
            Label senderLabel = (Label)sender;
            OpenCategory(senderLabel.Text);
        }
        /// <summary>
        /// Rebuilds the item grid for one category. It removes every control whose Name contains
        /// "Dynamic", which leaves the fixed column headings in place. It then adds one row per
        /// item in that category, followed by an empty entry line for a new item.
        /// </summary>
        void OpenCategory(string category)
        {
            currentCategory = category;
            // The panel is hidden while controls are removed and added, and is shown again at the
            // end of the entry-line block.
            panelItems.Visible = false;
            pictureBoxItem.Image = null;
            groupBoxImage.Text = null;
            groupBoxItems.Text = "Items in Category '" + category + "'";

            int numberOfControls = panelItems.Controls.Count;
            for (int i = numberOfControls - 1; i >= 0; i--)
            {
                if (panelItems.Controls[i].Name.Contains("Dynamic"))
                {
                    panelItems.Controls.Remove(panelItems.Controls[i]);
                }
            }
            // Repaints the form in its cleared state before the new rows are built.
            Update();

            int IncrementedNumber = 1;
            // Rows are laid out two to a line. Odd positions go in the left column at offset 0 and
            // even positions 420 pixels to the right. This matches the designer headings, whose
            // Right copies sit 420 pixels after the Left ones (150→570, 300→720, 335→755).
            int xIncrement = 420;
            int yIncrement = 20;

            foreach (BondageToy t in dresser.ToyBox)
            {
                if (t.Category == category)
                {
                    // With these increments, item 3 gets pad (0, 40) and item 4 gets (420, 40), so
                    // the controls of both sit at y = 60.
                    Pad pad = GetPad(IncrementedNumber, xIncrement, yIncrement);

                    Button DeleteLineButton = new Button();
                    panelItems.Controls.Add(DeleteLineButton);
                    DeleteLineButton.Size = new System.Drawing.Size(55, 20);
                    DeleteLineButton.Text = "Delete";
                    // The UniqueIdentifier after the underscore is how DeleteLineButton_Click,
                    // ToyChanged and ClickShowImage find this item again through dresser.GetToy.
                    DeleteLineButton.Name = "DynamicDeleteButton_" + t.UniqueIdentifier;
                    DeleteLineButton.Location = new Point(10 + pad.x, 20 + pad.y);
                    DeleteLineButton.Click += new EventHandler(DeleteLineButton_Click);


                    TextBox textBoxItem = new TextBox();
                    panelItems.Controls.Add(textBoxItem);
                    textBoxItem.Name = "DynamicTextBox_" + t.UniqueIdentifier;
                    textBoxItem.Text = t.Name;
                    textBoxItem.Size = new System.Drawing.Size(220, 20);
                    textBoxItem.Location = new Point(70 + pad.x, 20 + pad.y);
                    // ToyChanged writes the edited name straight into the item object, so the
                    // change is live in memory before Save.
                    textBoxItem.TextChanged += new EventHandler(ToyChanged);
                    // Entering the name box shows the item's picture, just like clicking the
                    // picture icon does.
                    textBoxItem.Enter += new EventHandler(ClickShowImage);

                    NumericUpDown numericUpDownProbability = new NumericUpDown();
                    panelItems.Controls.Add(numericUpDownProbability);
                    numericUpDownProbability.Location = new Point(300 + pad.x, 20 + pad.y);
                    numericUpDownProbability.Name = "DynamicProbabilityUpDown_" + t.UniqueIdentifier;
                    numericUpDownProbability.Size = new System.Drawing.Size(35, 20);
                    // Value is set before the ValueChanged handler is attached, so building the
                    // row does not call ToyChanged. A default NumericUpDown accepts 0–100, so a
                    // Probability outside that range throws here.
                    numericUpDownProbability.Value = t.Probability;
                    numericUpDownProbability.ValueChanged += new EventHandler(ToyChanged);

                    // The picture icon appears only for items that have an ImageFile. It is the
                    // second route into ClickShowImage.
                    if (t.ImageFile != null)
                    {
                        PictureBox pictureBox = new PictureBox();
                        panelItems.Controls.Add(pictureBox);
                        pictureBox.Image = Properties.Resources.IconYes;
                        pictureBox.Location = new Point(350 + pad.x, 20 + pad.y);
                        pictureBox.Name = "DynamicpictureBox_" + t.UniqueIdentifier;
                        pictureBox.Size = new Size(18, 18);
                        pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                        pictureBox.Click += new EventHandler(ClickShowImage);
                        pictureBox.MouseLeave += new EventHandler(BackToStandardCursor);
                        pictureBox.MouseEnter += new EventHandler(HandCursor);
                    }

                    // Items marked for deletion but not yet saved are redrawn struck through and
                    // disabled. The button reads "Undo" so that the caption-based toggle in
                    // DeleteLineButton_Click stays in step.
                    if (t.MarkedForDeletion)
                    {
                        DeleteLineButton.Text = "Undo";
                        textBoxItem.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Strikeout, GraphicsUnit.Point, 0);
                        textBoxItem.Enabled = false;
                        numericUpDownProbability.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Strikeout, GraphicsUnit.Point, 0);
                        numericUpDownProbability.Enabled = false;
                    }

                    IncrementedNumber++;
                }
            }

            // create save line
            Pad pad1 = GetPad(IncrementedNumber, xIncrement, yIncrement);
            {
                // The entry line takes the next grid position after the last item. Its controls
                // carry the category name instead of an identifier, and SaveCategory looks them up
                // by that name.
                Button SaveLineButton = new Button();
                panelItems.Controls.Add(SaveLineButton);
                SaveLineButton.Text = "Save";
                // ClickSaveCategory splits this Name at the first underscore only, so a category
                // name that contains underscores comes back whole.
                SaveLineButton.Name = "DynamicSaveButton_" + category;
                SaveLineButton.Location = new Point(10 + pad1.x, 20 + pad1.y);
                SaveLineButton.Size = new System.Drawing.Size(55, 20);
                SaveLineButton.Click += new EventHandler(ClickSaveCategory);

                TextBox SaveTextBoxItem = new TextBox();
                panelItems.Controls.Add(SaveTextBoxItem);
                SaveTextBoxItem.Name = "DynamicSaveTextBox_" + category;
                SaveTextBoxItem.Size = new System.Drawing.Size(220, 20);
                SaveTextBoxItem.Location = new Point(70 + pad1.x, 20 + pad1.y);
                // Typing in the entry line only flags unsaved changes; nothing is created until
                // its Save button is clicked.
                SaveTextBoxItem.TextChanged += new EventHandler(ValueChanged);

                NumericUpDown SaveNumericUpDownProbability = new NumericUpDown();
                panelItems.Controls.Add(SaveNumericUpDownProbability);
                SaveNumericUpDownProbability.Name = "DynamicSaveProbabilityUpDown_" + category;
                SaveNumericUpDownProbability.Location = new Point(300 + pad1.x, 20 + pad1.y);
                SaveNumericUpDownProbability.Size = new System.Drawing.Size(35, 20);
                // New items start with probability 1 unless the user changes it.
                SaveNumericUpDownProbability.Value = 1;
                // Tabbing skips the entry line's probability box.
                SaveNumericUpDownProbability.TabStop = false;
                SaveNumericUpDownProbability.ValueChanged += new EventHandler(ValueChanged);
                panelItems.Visible = true;
            }
        }
        /// <summary>
        /// Handles the name box or probability box of an existing item. It gets the identifier from
        /// the control's Name, writes the new value into the item, and then flags unsaved changes
        /// through ValueChanged.
        /// </summary>
        private void ToyChanged(object sender, EventArgs e)
        {
            Control senderBox;
            BondageToy bondageToy;
            
            senderBox = (Control)sender;
            // Index 1 is the text between the first and second underscore. Identifiers made in
            // SaveCategory are plain numbers, so for "DynamicTextBox_57" this gives "57".
            bondageToy = dresser.GetToy(senderBox.Name.Split('_')[1]);

            // The exact type test selects the probability box; any other sender is treated as the
            // name TextBox.
            if (senderBox.GetType() == typeof(NumericUpDown))
            {
                NumericUpDown numericUpDownProbability = (NumericUpDown)sender;
                bondageToy.Probability = Convert.ToInt32(numericUpDownProbability.Value);
            }
            else
            {
                bondageToy.Name = senderBox.Text; 
            }

            ValueChanged(sender, e);
        }

        /// <summary>
        /// Recovers the category from the entry line's Save button Name, splitting into at most two
        /// parts so the whole category name is kept.
        /// </summary>
        void ClickSaveCategory(object sender, EventArgs e)
        {
            Control senderBox = (Control)sender;
            SaveCategory(senderBox.Name.Split(new char[] { '_' }, 2)[1], true);
        }
        /// <summary>
        /// Turns a category's entry line into a new item in dresser.ToyBox. It does nothing when
        /// the name box is empty. When redraw is true it rebuilds the grid so the item appears as a
        /// normal row and the entry line is blank again.
        /// </summary>
        void SaveCategory(string category, bool redraw)
        {
            // Searches only the direct children of panelItems, where OpenCategory placed the entry
            // line. Index 0 requires that line to exist for this category.
            TextBox TBItem = (TextBox)panelItems.Controls.Find("DynamicSaveTextBox_" + category, false)[0];

            if (TBItem.Text == "") // If item is empty, do nothing
            {
                return; 
            }

            NumericUpDown NUDProb = (NumericUpDown)panelItems.Controls.Find("DynamicSaveProbabilityUpDown_" + category, false)[0];
            BondageToy toy = new BondageToy();
            toy.Name = TBItem.Text;
            toy.Category = category;
            toy.Probability = Convert.ToInt32(NUDProb.Value);
            // The identifier comes from a counter on the config that is incremented immediately
            // afterwards. For example, NextUniqueNumber 57 gives "57" and leaves 58 for the next
            // item.
            toy.UniqueIdentifier = dresser.dresserConfig.NextUniqueNumber.ToString();
            dresser.dresserConfig.NextUniqueNumber += 1;
            // Takes the first extension in PictureFileExtensions order for which
            // Graphics\<name><ext> exists under the working directory. The stored path is
            // relative, and ClickShowImage joins it back onto Environment.CurrentDirectory.
            foreach (string s in dresser.PictureFileExtensions)  // check to see if a file is in the graphics directory
            {                                                    // with a valid extension
                if (File.Exists(Path.Combine(Environment.CurrentDirectory, "Graphics", toy.Name + s)))
                {
                    toy.ImageFile = Path.Combine("Graphics", toy.Name + s);
                    break;
                }
            }
            dresser.ToyBox.Add(toy);
            // The new item exists only in memory until Save writes ToyBox.xml.
            buttonSave.Enabled = true;
            if (redraw)
                OpenCategory(category);
        }
        /// <summary>
        /// Shows the sender's item picture in the preview box. It clears the box instead for an
        /// entry-line control or for an item without an ImageFile.
        /// </summary>
        void ClickShowImage(object sender, EventArgs e)
        {
            Control senderBox = (Control)sender;

            // The || short-circuits, so GetToy is only asked about controls whose Name does not
            // start with "DynamicSave".
            if (senderBox.Name.StartsWith("DynamicSave") || 
                (dresser.GetToy(senderBox.Name.Split('_')[1]).ImageFile == null))
            {
                pictureBoxItem.Image = null;
                groupBoxImage.Text = null;
                return;
            }
            else
            {
                BondageToy toy = dresser.GetToy(senderBox.Name.Split('_')[1]);
                // Loads from the working directory plus the stored relative path, for example
                // <cwd>\Graphics\Item.png, and titles the group box with the item name.
                pictureBoxItem.Image = Image.FromFile(Path.Combine(Environment.CurrentDirectory, toy.ImageFile));
                groupBoxImage.Text = toy.Name;
            }
        }
        /// <summary>
        /// Sorts the item list and asks about each item marked for deletion. It refreshes picture
        /// paths for the other items and replaces dresser.ToyBox with the kept items. When
        /// SaveToFile is true it serialises the list to ToyBox.xml. Finally it rebuilds the current
        /// category's grid.
        /// </summary>
        void SaveToyBox(bool SaveToFile)
        {
            List<BondageToy> updatedList = new List<BondageToy>();
            // Sorts in place, so the prompts and the written file follow the list's sort order.
            dresser.ToyBox.Sort();
            foreach (BondageToy t in dresser.ToyBox)
            {
                if (t.MarkedForDeletion)
                {
                    // "Yes", the default button, drops the item. "No" keeps it still marked, so it
                    // stays struck through and is asked about again on the next save.
                    if (MessageBox.Show("Item '" + t.Name + "' in category '" + t.Category + "' is marked to be deleted, do you wish to remove it?",
                             "Delete item?", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                             MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        updatedList.Add(t);
                    }
                    else
                    {
                        // we're deleting so don't add it i.e. simply don't re-add it to the list
                    }

                }
                else
                {
                    // Repeats the picture lookup from SaveCategory so that a renamed item or a
                    // newly added picture file is picked up. If no file matches, the existing
                    // ImageFile is left as it was.
                    foreach (string s in dresser.PictureFileExtensions)  // check to see if a file is in the graphics directory
                    {                                                    // with a valid extension
                        if (File.Exists(Path.Combine(Environment.CurrentDirectory, "Graphics", t.Name + s)))
                        {
                            t.ImageFile = Path.Combine("Graphics", t.Name + s);
                            break;
                        }
                    }
                    updatedList.Add(t);
                }
            }

            // The kept items are the same objects as before; only the list that holds them is new.
            dresser.ToyBox = updatedList;
            if (SaveToFile)
            {
                // The relative path writes ToyBox.xml in the working directory, replacing its
                // contents.
                TextWriter WriteFileStream = new StreamWriter("ToyBox.xml");
                XmlSerializer SerializerObj = new XmlSerializer(typeof(List<BondageToy>));
                SerializerObj.Serialize(WriteFileStream, dresser.ToyBox);
                WriteFileStream.Close();
            }

            // Rebuilding drops the rows of items that were just removed.
            OpenCategory(currentCategory);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Toggles an item between marked for deletion and normal, choosing by the button's current
        /// caption. The item itself stays in the list until SaveToyBox asks about it.
        /// </summary>
        void DeleteLineButton_Click(object sender, EventArgs e)
        {
            dresser.dresserConfig.ChangesMadeNotSaved = true;
            buttonSave.Enabled = true;

            Button SenderButton = (Button)sender;

            BondageToy toy = dresser.GetToy(SenderButton.Name.Split('_')[1]);
            
            if (SenderButton.Text == "Delete")
            {
                toy.MarkedForDeletion = true;
                SenderButton.Text = "Undo";
                // Searches the whole form recursively for this row's name box, keyed by the item's
                // identifier.
                TextBox textBox = (TextBox)(this.Controls.Find("DynamicTextBox_" + toy.UniqueIdentifier, true)[0]);
                textBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Strikeout, GraphicsUnit.Point, 0);
                textBox.Enabled = false;
                NumericUpDown numericUpDown = (NumericUpDown)(this.Controls.Find("DynamicProbabilityUpDown_" + toy.UniqueIdentifier, true)[0]);
                numericUpDown.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Strikeout, GraphicsUnit.Point, 0);
                numericUpDown.Enabled = false;
            }
            else
            {
                toy.MarkedForDeletion = false;
                SenderButton.Text = "Delete";
                TextBox textBox = (TextBox)(this.Controls.Find("DynamicTextBox_" + toy.UniqueIdentifier, true)[0]);
                textBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
                textBox.Enabled = true;
                NumericUpDown numericUpDown = (NumericUpDown)(this.Controls.Find("DynamicProbabilityUpDown_" + toy.UniqueIdentifier, true)[0]);
                numericUpDown.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
                numericUpDown.Enabled = true;
            }

        }

        void PopulateCategoriesTab()
        {
            int numberOfControls = panelCategories.Controls.Count;
            for (int i = numberOfControls - 1; i >= 0; i--)
            {
                if (panelCategories.Controls[i].Name.Contains("Dynamic"))
                {
                    panelCategories.Controls.Remove(panelCategories.Controls[i]);
                }
            }
            // Repaints the panel so the headings are drawn before any rows are added.
            panelCategories.Refresh(); // Draw the headings before we start to add anything

            int IncrementedNumber = 1;
            int xshunt = 20;
            // Fixed offsets for every row. For example, category 2 gets GetPad(2, 480, 15) = (480,
            // 0), so its name box sits at (10+20+480, 50) = (510, 50). Category 3 gets (0, 30),
            // which puts its name box at (30, 80).
            int yshunt = 50;

            foreach (BondageCategory t in dresser.Categories)
            {
                Pad pad = GetPad(IncrementedNumber, 480, 15);
                CreateDynamicControlsCategories(t, xshunt, yshunt, pad.x, pad.y);
                IncrementedNumber++;
            }

            // This placeholder is never added to Categories. Its name is what
            // CreateDynamicControlsCategories tests to build the blank entry row.
            BondageCategory newCategory = new BondageCategory();
            newCategory.Name = "NewCategory";

            Pad pad1 = GetPad(IncrementedNumber, 480, 15);
            CreateDynamicControlsCategories(newCategory, xshunt, yshunt, pad1.x, pad1.y);
            panelCategories.Visible = true;
        }
        /// <summary>
        /// Adds one row of controls for a category, each named "Dynamic&lt;Field&gt;_" plus the
        /// category name. SaveCategories and SaveNewCategory read the values back by those names.
        /// The name test against "NewCategory" is the only thing that marks the row as the entry
        /// row.
        /// </summary>
        void CreateDynamicControlsCategories(BondageCategory category, int xshunt, int yshunt, int xpad, int ypad)
        {
            TextBox textBoxCategoryName = new TextBox();
            panelCategories.Controls.Add(textBoxCategoryName);            
            textBoxCategoryName.Size = new System.Drawing.Size(75, 20);
            textBoxCategoryName.Text = category.Name;
            textBoxCategoryName.Name = "DynamicCategoryName_" + category.Name;
            textBoxCategoryName.Location = new Point(10 + xshunt + xpad, yshunt + ypad);
            textBoxCategoryName.TextChanged += new EventHandler(ValueChanged);

            NumericUpDown numericUpDownLightSession = new NumericUpDown();
            panelCategories.Controls.Add(numericUpDownLightSession);
            numericUpDownLightSession.Location = new Point(100 + xshunt + xpad, yshunt + ypad);
            numericUpDownLightSession.Name = "DynamicLightSession_" + category.Name;
            numericUpDownLightSession.Size = new System.Drawing.Size(40, 15);
            // The factor boxes accept 0–100 and the coordinate boxes 0–600 (X) and 0–580 (Y).
            // Assigning a stored value outside its box's range throws.
            numericUpDownLightSession.Minimum = 0;
            numericUpDownLightSession.Maximum = 100;
            numericUpDownLightSession.TextAlign = HorizontalAlignment.Right;
            // Values are assigned before the ValueChanged handlers are attached, so building a row
            // does not flag a change.
            numericUpDownLightSession.Value = category.LightSessionFactor;
            numericUpDownLightSession.ValueChanged += new EventHandler(ValueChanged);
            numericUpDownLightSession.Enter += new EventHandler(NumericUpDownSelectAllText);

            NumericUpDown numericUpDownMediumSession = new NumericUpDown();
            panelCategories.Controls.Add(numericUpDownMediumSession);
            numericUpDownMediumSession.Location = new Point(160 + xshunt + xpad, yshunt + ypad);
            numericUpDownMediumSession.Name = "DynamicMediumSession_" + category.Name;
            numericUpDownMediumSession.Size = new System.Drawing.Size(40, 15);
            numericUpDownMediumSession.Minimum = 0;
            numericUpDownMediumSession.Maximum = 100;
            numericUpDownMediumSession.TextAlign = HorizontalAlignment.Right;
            numericUpDownMediumSession.Value = category.MediumSessionFactor;
            numericUpDownMediumSession.ValueChanged += new EventHandler(ValueChanged);
            numericUpDownMediumSession.Enter += new EventHandler(NumericUpDownSelectAllText);

            NumericUpDown numericUpDownHeavySession = new NumericUpDown();
            panelCategories.Controls.Add(numericUpDownHeavySession);
            numericUpDownHeavySession.Location = new Point(220 + xshunt + xpad, yshunt + ypad);
            numericUpDownHeavySession.Name = "DynamicHeavySession_" + category.Name;
            numericUpDownHeavySession.Size = new System.Drawing.Size(40, 15);
            numericUpDownHeavySession.Minimum = 0;
            numericUpDownHeavySession.Maximum = 100;
            numericUpDownHeavySession.TextAlign = HorizontalAlignment.Right;
            numericUpDownHeavySession.Value = category.HeavySessionFactor;
            numericUpDownHeavySession.ValueChanged += new EventHandler(ValueChanged);
            numericUpDownHeavySession.Enter += new EventHandler(NumericUpDownSelectAllText);

            NumericUpDown numericUpDownXCoords = new NumericUpDown();
            panelCategories.Controls.Add(numericUpDownXCoords);
            numericUpDownXCoords.Location = new Point(280 + xshunt + xpad, yshunt + ypad);
            numericUpDownXCoords.Name = "DynamicXCoords_" + category.Name;
            numericUpDownXCoords.Size = new System.Drawing.Size(40, 15);
            numericUpDownXCoords.Minimum = 0;
            numericUpDownXCoords.Maximum = 600;
            numericUpDownXCoords.TextAlign = HorizontalAlignment.Right;
            numericUpDownXCoords.Value = category.xLocation;
            numericUpDownXCoords.ValueChanged += new EventHandler(ValueChanged);
            numericUpDownXCoords.Enter += new EventHandler(NumericUpDownSelectAllText);

            NumericUpDown numericUpDownYCoords = new NumericUpDown();
            panelCategories.Controls.Add(numericUpDownYCoords);
            numericUpDownYCoords.Location = new Point(340 + xshunt + xpad, yshunt + ypad);
            numericUpDownYCoords.Name = "DynamicYCoords_" + category.Name;
            numericUpDownYCoords.Size = new System.Drawing.Size(40, 15);
            numericUpDownYCoords.Minimum = 0;
            numericUpDownYCoords.Maximum = 580;
            numericUpDownYCoords.TextAlign = HorizontalAlignment.Right;
            numericUpDownYCoords.Value = category.yLocation;
            numericUpDownYCoords.ValueChanged += new EventHandler(ValueChanged);
            numericUpDownYCoords.Enter += new EventHandler(NumericUpDownSelectAllText);

            Button button = new Button();
            panelCategories.Controls.Add(button);
            button.Size = new System.Drawing.Size(55, 20);
            button.Name = "DynamicDeleteButton_" + category.Name;
            // Sits one pixel higher than the other controls in the row.
            button.Location = new Point(390 + xshunt + xpad, yshunt + ypad - 1);
            if (category.Name == "NewCategory")
            {
                // The entry row's name box starts empty. Its controls keep the "NewCategory"
                // suffix, which SaveNewCategory reads from the button's Name.
                textBoxCategoryName.Text = null;
                button.Text = "Save";
                button.Click += new EventHandler(SaveNewCategory);
            }
            else
            {
                button.Text = "Delete";
                button.Click += new EventHandler(DeleteCategory);
            }

            // Categories still marked (not yet saved) are redrawn disabled with an Undo button.
            // Removing the DeleteCategory handler just added and adding UndoDeleteCategory leaves
            // exactly one click handler on the button.
            if (category.MarkedForDeletion)
            {
                textBoxCategoryName.Enabled = false;
                numericUpDownLightSession.Enabled = false;
                numericUpDownMediumSession.Enabled = false;
                numericUpDownHeavySession.Enabled = false;
                numericUpDownXCoords.Enabled = false;
                numericUpDownYCoords.Enabled = false;
                button.Text = "Undo";
                button.Click -= new EventHandler(DeleteCategory);
                button.Click += new EventHandler(UndoDeleteCategory);
            }
        }
        /// <summary>
        /// Builds a category from the entry row's controls, found by the suffix in the button's
        /// Name. It appends the category to dresser.Categories and rebuilds the tab. The name is
        /// taken exactly as typed, empty included, and nothing is written to disk until Save.
        /// </summary>
        void SaveNewCategory(object sender, EventArgs e)
        {
            Button senderBox = (Button)sender;
            string newCategoryName = senderBox.Name.Split('_')[1];

            BondageCategory category = new BondageCategory();

            TextBox textBoxCategoryName = 
                (TextBox)panelCategories.Controls.Find("DynamicCategoryName_" + newCategoryName, false)[0];
            category.Name = textBoxCategoryName.Text;
            NumericUpDown numericUpDownLightSession = 
                (NumericUpDown)panelCategories.Controls.Find("DynamicLightSession_" + newCategoryName, false)[0];
            category.LightSessionFactor = Convert.ToInt32(numericUpDownLightSession.Value);
            NumericUpDown numericUpDownMediumSession =
                (NumericUpDown)panelCategories.Controls.Find("DynamicMediumSession_" + newCategoryName, false)[0];
            category.MediumSessionFactor = Convert.ToInt32(numericUpDownMediumSession.Value);
            NumericUpDown numericUpDownHeavySession =
                (NumericUpDown)panelCategories.Controls.Find("DynamicHeavySession_" + newCategoryName, false)[0];
            category.HeavySessionFactor = Convert.ToInt32(numericUpDownHeavySession.Value);
            NumericUpDown numericUpDownXCoords =
                (NumericUpDown)panelCategories.Controls.Find("DynamicXCoords_" + newCategoryName, false)[0];
            category.xLocation = Convert.ToInt32(numericUpDownXCoords.Value);
            NumericUpDown numericUpDownYCoords =
                (NumericUpDown)panelCategories.Controls.Find("DynamicYCoords_" + newCategoryName, false)[0];
            category.yLocation = Convert.ToInt32(numericUpDownYCoords.Value);

            // The ToyBox tab's category labels are not rebuilt here; Save repopulates that tab.
            dresser.Categories.Add(category);

            PopulateCategoriesTab();
        }
        /// <summary>
        /// Marks the category named on the button for deletion, turns the button into Undo, and
        /// disables the rest of the row. The category stays in the list until SaveCategories drops
        /// it.
        /// </summary>
        void DeleteCategory(object sender, EventArgs e)
        {
            Button senderBtn = (Button)sender;
            // The text after the first underscore must equal a category's Name exactly for Find to
            // return it.
            string SenderCategory = senderBtn.Name.Split(new char[] { '_' }, 2)[1];

            //find category in categories list
            BondageCategory category = dresser.Categories.Find(
                delegate(BondageCategory categorysearch)
                {
                    return categorysearch.Name == SenderCategory;
                }
                );

            senderBtn.Text = "Undo";
            // Removing a new delegate for the same method on the same instance removes the
            // existing subscription, because delegates compare equal on target and method.
            senderBtn.Click -= new EventHandler(DeleteCategory);
            senderBtn.Click += new EventHandler(UndoDeleteCategory);
            category.MarkedForDeletion = true;

            int numberOfControls = panelCategories.Controls.Count;
            for (int i = numberOfControls - 1; i >= 0; i--)
            {                
                // Matches the whole text after the first underscore, which is the category name.
                // The button itself stays enabled so the deletion can be undone.
                if ((panelCategories.Controls[i].Name.Substring(panelCategories.Controls[i].Name.IndexOf('_') + 1) == SenderCategory) && 
                    (panelCategories.Controls[i].Name != "DynamicDeleteButton_" + SenderCategory))
                {
                    panelCategories.Controls[i].Enabled = false;
                }
            }

            // Just to raise the settings enable save flag etc. call the ValueChanged sub.
            ValueChanged(sender, e);
        }
        /// <summary>
        /// Reverses DeleteCategory: it clears the mark, re-enables the row and swaps the button
        /// back to Delete using the same handler exchange.
        /// </summary>
        void UndoDeleteCategory(object sender, EventArgs e)
        {
            Button senderBtn = (Button)sender;
            string SenderCategory = senderBtn.Name.Split(new char[] { '_' }, 2)[1];

            //find category in categories list
            BondageCategory category = dresser.Categories.Find(
                delegate(BondageCategory categorysearch)
                {
                    return categorysearch.Name == SenderCategory;
                }
                );

            senderBtn.Text = "Delete";
            senderBtn.Click -= new EventHandler(UndoDeleteCategory);
            senderBtn.Click += new EventHandler(DeleteCategory);
            category.MarkedForDeletion = false;

            int numberOfControls = panelCategories.Controls.Count;
            for (int i = numberOfControls - 1; i >= 0; i--)
            {
                if ((panelCategories.Controls[i].Name.Substring(panelCategories.Controls[i].Name.IndexOf('_') + 1) == SenderCategory) && 
                    (panelCategories.Controls[i].Name != "DynamicDeleteButton_" + SenderCategory))
                {
                    panelCategories.Controls[i].Enabled = true;
                }
            }

            // Just to raise the settings enable save flag etc. call the ValueChanged sub.
            ValueChanged(sender, e);
        }
        /// <summary>
        /// Sets only the unsaved flag. Unlike ValueChanged, it ignores DrawingFinished and leaves
        /// the Save button as it is.
        /// </summary>
        void ValueChangedInCategories(object sender, EventArgs e)
        {
            dresser.dresserConfig.ChangesMadeNotSaved = true;
        }
        /// <summary>
        /// Copies every row's values from its controls back into the category objects and applies
        /// renames to the matching items. It then drops marked categories and, when asked, writes
        /// Categories.xml. Controls are found under the category's current name, so this must run
        /// before PopulateCategoriesTab rebuilds the rows.
        /// </summary>
        void SaveCategories(bool SaveToFile)
        {
            foreach (BondageCategory category in dresser.Categories)
            {
                // Populate model from view
                category.LightSessionFactor = GetValueNumericUpDown("DynamicLightSession_" + category.Name);
                category.MediumSessionFactor = GetValueNumericUpDown("DynamicMediumSession_" + category.Name);
                category.HeavySessionFactor = GetValueNumericUpDown("DynamicHeavySession_" + category.Name);
                category.xLocation = GetValueNumericUpDown("DynamicXCoords_" + category.Name);
                category.yLocation = GetValueNumericUpDown("DynamicYCoords_" + category.Name);
                
                //We must do this last as the name is used in the GetValueNumericUpDown calls above        
                TextBox textBoxCategory = (TextBox)(this.Controls.Find("DynamicCategoryName_" + category.Name, true)[0]); 
                // For example, if the name box for "Old" now reads "New", every item whose
                // Category is "Old" is changed to "New" before the category object itself is
                // renamed.
                if (category.Name != textBoxCategory.Text)
                {
                    // Category name has been modified, update the toybox with the new name first
                    foreach (BondageToy toy in dresser.ToyBox)
                    {
                        if (toy.Category == category.Name)
                        {
                            toy.Category = textBoxCategory.Text;
                        }
                    }
                    category.Name = textBoxCategory.Text;
                }

            }
            // Only categories are dropped here. Items that belonged to a removed category stay in
            // ToyBox.
            List<BondageCategory> updatedList = new List<BondageCategory>();
            foreach (BondageCategory c in dresser.Categories)
            {
                if (!c.MarkedForDeletion)
                {
                    updatedList.Add(c);
                }
            }
            dresser.Categories = updatedList;

            if (SaveToFile)
            {
                // Writes Categories.xml in the working directory, replacing its contents.
                TextWriter WriteFileStream = new StreamWriter("Categories.xml");
                XmlSerializer SerializerObj = new XmlSerializer(typeof(List<BondageCategory>));
                SerializerObj.Serialize(WriteFileStream, dresser.Categories);
                WriteFileStream.Close();
            }
        }

        /// <summary>
        /// Copies the config into the Settings tab controls. It runs while DrawingFinished is
        /// false, so the ValueChanged events it triggers are ignored.
        /// </summary>
        void PopulateSettingsTab()
        {
            DresserConfig config = dresser.dresserConfig;

            //Male/Female
            if (config.MaleFemale == "Male") radioButtonMale.Checked = true;
            // Checking a radio button raises CheckedChanged, which loads the matching image and
            // writes the same MaleFemale value back. If MaleFemale matches none of the three
            // values, no button is checked and the preview stays empty.
            if (config.MaleFemale == "Female") radioButtonFemale.Checked = true;
            if (config.MaleFemale == "Other") radioButtonOther.Checked = true;

            // Security at startup
            checkBoxPromptForPINStartup.Checked = config.PromptForPINStartup;
            // A PIN is shown only when its prompt is enabled; otherwise the box keeps its current
            // text.
            if (config.PromptForPINStartup) maskedTextBoxPINStartup.Text = config.PINStartup;

            // Security for edit settings
            checkBoxPromptForPINSettings.Checked = config.PromptForPINEditSettings;
            if (config.PromptForPINEditSettings) maskedTextBoxPINSettings.Text = config.PINEditSettings;

            // Look and feel
            checkBoxEditorEnabled.Checked = config.CheckBoxEditorEnabled;
            checkBoxArtificialDelay.Checked = config.UseDelayToAppearRandom;

            // Master probability
            numericUpDownBaseLight.Value = config.LightSessionFactor;
            numericUpDownBaseMedium.Value = config.MediumSessionFactor;
            numericUpDownBaseHeavy.Value = config.HeavySessionFactor;
        }
        /// <summary>
        /// Fires for both the button being cleared and the button being checked. Each run reads the
        /// current state, so both runs reach the same branch. The image is loaded from the working
        /// directory, and the main form's picture changes immediately. MaleFemale is set even when
        /// the file is missing, in which case both pictures keep their previous images.
        /// </summary>
        void radioButtonMaleFemaleChecked(object sender, EventArgs e)
        {
            if (radioButtonMale.Checked)
            {
                if (File.Exists("Male.png"))
                {
                    pictureBoxMaleFemalePreview.Image = Image.FromFile("Male.png");
                    dresser.pictureBoxMain.Image = Image.FromFile("Male.png");
                }
                dresser.dresserConfig.MaleFemale = "Male";
            }
            else if (radioButtonFemale.Checked)
            {
                if (File.Exists("Female.png"))
                {
                    pictureBoxMaleFemalePreview.Image = Image.FromFile("Female.png");
                    dresser.pictureBoxMain.Image = Image.FromFile("Female.png");
                }
                dresser.dresserConfig.MaleFemale = "Female";
            }
            else
            {
                if (File.Exists("Other.png"))
                {
                    pictureBoxMaleFemalePreview.Image = Image.FromFile("Other.png");
                    dresser.pictureBoxMain.Image = Image.FromFile("Other.png");
                }
                dresser.dresserConfig.MaleFemale = "Other";
            }
            ValueChanged(sender, e);
        }
        /// <summary>
        /// Validates the PINs, copies the Settings tab controls into the shared config, and writes
        /// Settings.xml when SaveToFile is true. It returns false when a PIN is incomplete.
        /// MaleFemale is not copied here because radioButtonMaleFemaleChecked writes it directly.
        /// </summary>
        bool SaveSettings(bool SaveToFile)
        {
            DresserConfig config = dresser.dresserConfig;

            // The mask "0000" takes digits only, so four characters means a full PIN. When a PIN
            // is incomplete this returns false before anything in the config is changed or saved.
            if (checkBoxPromptForPINStartup.Checked && maskedTextBoxPINStartup.Text.Length != 4)
            {
                MessageBox.Show("Please enter a 4 digit PIN for 'Security screen at startup' or else clear that checkbox","Error",
                                 MessageBoxButtons.OK, 
                                 MessageBoxIcon.Error,
                                 MessageBoxDefaultButton.Button1);
                return false;
            }

            if (checkBoxPromptForPINSettings.Checked && maskedTextBoxPINSettings.Text.Length != 4)
            {
                MessageBox.Show("Please enter a 4 digit PIN for 'PIN to edit settings' or else clear that checkbox", "Error",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Error,
                                 MessageBoxDefaultButton.Button1);
                return false;
            }
            config.PromptForPINStartup = checkBoxPromptForPINStartup.Checked;
            // Both PINs are copied whatever the state of their prompt boxes.
            config.PINStartup = maskedTextBoxPINStartup.Text;
            config.PromptForPINEditSettings = checkBoxPromptForPINSettings.Checked;
            config.PINEditSettings = maskedTextBoxPINSettings.Text;
            config.CheckBoxEditorEnabled = checkBoxEditorEnabled.Checked;
            config.UseDelayToAppearRandom = checkBoxArtificialDelay.Checked;
            config.LightSessionFactor = Convert.ToInt32(numericUpDownBaseLight.Value);
            config.MediumSessionFactor = Convert.ToInt32(numericUpDownBaseMedium.Value);
            config.HeavySessionFactor = Convert.ToInt32(numericUpDownBaseHeavy.Value);

            if (SaveToFile)
            {
                // Writes the config object to Settings.xml in the working directory, replacing its
                // contents.
                TextWriter WriteFileStream = new StreamWriter("Settings.xml");
                XmlSerializer SerializerObj = new XmlSerializer(typeof(DresserConfig));
                SerializerObj.Serialize(WriteFileStream, config);
                WriteFileStream.Close();
            }
            return true;
        }

        void PopulateHelpTab()
        {
            //Load Help File
            string HelpFileString = Path.Combine(Environment.CurrentDirectory, "HelpFile.html");
            // Loads HelpFile.html from the working directory into the Help tab's browser.
            webBrowserHelpFile.Navigate(HelpFileString);            
        }
        string loadResourceText(string name)
        {
            // Reads an embedded resource of this assembly as text. GetManifestResourceStream
            // returns null for an unknown name, and the StreamReader constructor then throws.
            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream textStream = assembly.GetManifestResourceStream(name))
            using (StreamReader streamReader = new StreamReader(textStream))
            {
                return streamReader.ReadToEnd();
            }
        }
        void buttonHelpDone_Click(object sender, EventArgs e)
        {
            // Closes the dialog directly, without the unsaved-changes prompt or the settings copy
            // done in buttonDone_Click.
            this.Close();
        }

        void NumericUpDownSelectAllText(object sender, EventArgs e)
        {
            NumericUpDown BleedingMichaelSheen = (NumericUpDown)sender;
            // Selects the first three characters so that typing replaces the value. Three digits
            // cover every range used here, up to 600.
            BleedingMichaelSheen.Select(0, 3);
        }
        /// <summary>
        /// Categories are saved before items, so the items of a renamed category are written
        /// under its new name.
        /// </summary>
        void buttonSave_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            SaveCategories(true);
            SaveToyBox(true);
            // Settings are saved last. If a PIN is incomplete, categories and items have already
            // been written, but the unsaved flag and the Save button stay on.
            bool settingsSaved = SaveSettings(true);
            dresser.dresserConfig.ChangesMadeNotSaved = !settingsSaved;
            buttonSave.Enabled = !settingsSaved;

            // Cleared so the repopulating below does not set the unsaved flag again.
            DrawingFinished = false;
            PopulateToyBoxTab();
            PopulateCategoriesTab();
            // Settings that were refused stay on the tab, so they can be put right and saved.
            if (settingsSaved)
                PopulateSettingsTab();
            PopulateHelpTab();

            DrawingFinished = true;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Shared handler for almost every editable control. It sets the unsaved flag on the config
        /// and enables Save, but only once DrawingFinished is true.
        /// </summary>
        void ValueChanged(object sender, EventArgs e)
        {
            if (DrawingFinished)
            {
                dresser.dresserConfig.ChangesMadeNotSaved = true;
                buttonSave.Enabled = true;
            }
        }
        void buttonDone_Click(object sender, EventArgs e)
        {
            // Prompts only when there are unsaved changes and the user has not opted out. Ticking
            // the box in the message sets DontPromptToSaveChanges so later exits skip the prompt.
            // Choosing Cancel returns without copying settings or redrawing.
            if ((dresser.dresserConfig.ChangesMadeNotSaved) && (!dresser.dresserConfig.DontPromptToSaveChanges))
            {
                DontPromptAgainResult result = DontPromptAgainMessageBox.MessageBox("Settings have not been saved",
                           "You have made changes to settings but have not been saved these changes." +
                           "\r\n\r\n" +
                           "The changes will remain in memory and take effect in the main program but will be lost when the program exits." +
                           "\r\n\r\n" +
                           "You can save them by returning to the configuration screen and selecting 'Save Settings' at any time before exiting the application."
                          );
                if (result.CheckBoxChecked)
                    dresser.dresserConfig.DontPromptToSaveChanges = true;
                if (result.DialogueResponse == DialogResult.Cancel)
                    return;
            }

            // Copies the Settings tab into the config without writing a file. An incomplete PIN
            // stops the method here.
            if (!SaveSettings(false))
                return;
            // Redraws the main form from the changed in-memory data before closing.
            dresser.DrawMainForm();
            Close();
        }
        int GetValueNumericUpDown(string NumericUpDownToFind)
        {
            // Searches the form recursively by Name. Index 0 requires a control with that name to
            // exist.
            NumericUpDown nudBox = (NumericUpDown)(this.Controls.Find(NumericUpDownToFind, true)[0]);
            return Convert.ToInt32(nudBox.Value);
        }
        void HandCursor(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }
        void BackToStandardCursor(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }
        Pad GetPad(int IncrementedNumber, int xIncrement, int yIncrement)
        {
            Pad pad = new Pad();
            // Numbers pairs of positions onto one visual line. Number 1 gives (0, 0), 2 gives (x,
            // 0), 3 gives (0, 2y) and 4 gives (x, 2y). With yIncrement 20, item 5 lands at (0,
            // 80), so each line is twice yIncrement tall.
            if (IncrementedNumber % 2 != 0)
            {
                pad.x = 0;
                pad.y = (IncrementedNumber - 1) * yIncrement;
            }
            else
            {
                pad.x = xIncrement;
                pad.y = (IncrementedNumber - 2) * yIncrement;
            }

            return pad;
        }
    }
}
