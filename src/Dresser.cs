/*
 * Loads settings, categories and items from XML files in the working directory, draws one checkbox
 * per usable category, and picks random outfits. Dresser_Load calls LoadConfigFiles before
 * DrawMainForm, because the checkboxes are built from Categories and ToyBox. A session button runs
 * RandomSession, which checks boxes at random against a percentage factor and then calls AddLabel
 * for each checked box; AddLabel uses GiveRandomItem for a weighted pick within that category. In
 * checkbox editor mode the boxes are dragged instead of checked, DragEnd records positions in
 * Categories, and buttonSavePosition_Click writes them back to Categories.xml.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using SharpControls;

namespace Dresser
{

public partial class Dresser : Form
{

/// <summary>
/// Every item loaded from ToyBox.xml; LoadConfigFiles gives each a sequential UniqueIdentifier that
/// AddLabel and GetToy use to link a label back to its item.
/// </summary>
public List<BondageToy> ToyBox = new List<BondageToy>();
/// <summary>
/// Categories from Categories.xml; a category's Name is matched against BondageToy.Category and
/// against checkbox Text, so names act as keys.
/// </summary>
public List<BondageCategory> Categories = new List<BondageCategory>();
/// <summary>
/// Replaced wholesale when Settings.xml exists, so anything set on this initial instance is lost in
/// that case.
/// </summary>
public DresserConfig dresserConfig = new DresserConfig();
/// <summary>
/// Mouse position inside the checkbox at MouseDown; Drag moves the box by the offset from this
/// point so it stays under the cursor.
/// </summary>
int StartX;
int StartY;
/// <summary>
/// True between DragStart and DragEnd, so mouse moves without a pressed button do not move a
/// checkbox.
/// </summary>
bool BeingDragged;

/// <summary>
/// Checkboxes created by the last createCheckBoxes call, in Categories order; RandomSession walks
/// this list and createCheckBoxes disposes its contents before rebuilding.
/// </summary>
private List<CheckBox> validCheckboxes = new List<CheckBox>();


/// <summary>
/// Tried in this order for each item's picture; the first existing file wins, so a .png hides a
/// .jpg of the same name.
/// </summary>
public string[] PictureFileExtensions = { ".png", ".jpg", ".jpeg", ".gif" };

public Dresser()
{
    InitializeComponent();
    
}


private void Dresser_Load(object sender, EventArgs e)
{

    // Settings must be loaded first: the PIN check, the checkbox layout and the editor mode all
    // read dresserConfig.
    LoadConfigFiles();
    // With the 'Security' screen on, the program ends unless the right PIN is given.
    if (dresserConfig.PromptForPINStartup)
    {
        using (SecurityScreen securityScreen = new SecurityScreen(dresserConfig.PINStartup))
        {
            if (securityScreen.ShowDialog() != DialogResult.OK)
            {
                // Closing during Load ends the form before it is shown; return skips drawing on
                // the closed form.
                Close();
                return;
            }
        }
    }
    DrawMainForm();
    
    // The picture name comes from MaleFemale, e.g. "Other" gives Other.png in the working
    // directory; if no such file exists the picture box stays empty.
    if (File.Exists(dresserConfig.MaleFemale + ".png"))
    {

        pictureBoxMain.Image = Image.FromFile(dresserConfig.MaleFemale + ".png");

    }


}

/// <summary>
/// Rebuilds the checkboxes and sets the button state for the editor mode; both steps read
/// CheckBoxEditorEnabled, so it must be set before calling.
/// </summary>
internal void DrawMainForm()
{
    createCheckBoxes();

    if (dresserConfig.CheckBoxEditorEnabled)
    {
        EnableCheckBoxEditor(true);
    }
    else
    {
        EnableCheckBoxEditor(false);
    }
    
}


/// <summary>
/// All three files are read from the working directory by relative name. A missing file shows a
/// warning and leaves the field at its initial value, except Settings.xml, whose absence fills in
/// default session factors.
/// </summary>
private void LoadConfigFiles()
{

    //Read config file 
    String settingsFilePath = "Settings.xml";
    if(File.Exists(settingsFilePath))
    {
        using (FileStream settingsFileStream = new FileStream(settingsFilePath, FileMode.Open))
        {
            // XmlResolver is null so the reader does not fetch external resources named in the
            // file.
            XmlReader settingsFileReader = new XmlTextReader(settingsFileStream) { XmlResolver = null };
            XmlSerializer settingsFileDeserializer = new XmlSerializer(typeof(DresserConfig));
            dresserConfig = (DresserConfig)settingsFileDeserializer.Deserialize(settingsFileReader);
            settingsFileStream.Close();
        }

    } else 
    {
        MessageBox.Show("Settings file 'Settings.xml' not found. Starting with defaults", "Settings file not found.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        // With these defaults a light session checks about 25% of categories, medium 50% and heavy
        // 75%.
        dresserConfig.MaleFemale = "Other";
        dresserConfig.LightSessionFactor = 25;
        dresserConfig.MediumSessionFactor = 50;
        dresserConfig.HeavySessionFactor = 75;
        dresserConfig.UseDelayToAppearRandom = true;
    }

    //Read Categories
    String categoriesFilePath = "Categories.xml";
    if(File.Exists(categoriesFilePath))
    {
        using (FileStream categoriesFileStream = new FileStream(categoriesFilePath, FileMode.Open))
        {
            XmlReader categoriesFileReader = new XmlTextReader(categoriesFileStream) { XmlResolver = null };
            XmlSerializer categoriesFileDeserializer = new XmlSerializer(typeof(List<BondageCategory>));
            Categories = (List<BondageCategory>)categoriesFileDeserializer.Deserialize(categoriesFileReader);
            categoriesFileStream.Close();
        }

    } else 
    {
        MessageBox.Show(
            "Categories file 'Categories.xml' not found. Starting with no Categories.\r\n\r\n" + 
            "Use the 'Settings button to create some categories and save them to avoid this message " +
            "(and make the program actually do anything!)", 
            "Categories file not found", 
            MessageBoxButtons.OK, 
            MessageBoxIcon.Warning);
    }

    //Read Toy Box
    String toyBoxFilePath = "ToyBox.xml";
    if(File.Exists(toyBoxFilePath))
    {
        using (FileStream toyBoxFileStream = new FileStream(toyBoxFilePath, FileMode.Open))
        {
            XmlReader toyBoxFileReader = new XmlTextReader(toyBoxFileStream) { XmlResolver = null };
            XmlSerializer toyBoxFileDeserializer = new XmlSerializer(typeof(List<BondageToy>));
            ToyBox = (List<BondageToy>)toyBoxFileDeserializer.Deserialize(toyBoxFileReader);
            toyBoxFileStream.Close();
        }

    } else 
    {
        MessageBox.Show(
            "ToyBox file 'ToyBox.xml' not found. Starting with no toys :-(\r\n\r\n" +
            "Use the 'Settings button to add some toys and save them to avoid this message " +
            "(and make the program actually do anything!)", 
            "Categories file not found", 
            MessageBoxButtons.OK, 
            MessageBoxIcon.Warning);
    }

    /* Pre-Processing */
    dresserConfig.NextUniqueNumber = 0;
    // Runtime flags are reset whatever Settings.xml held, and NextUniqueNumber restarts at zero
    // just above, so identifiers run 0, 1, 2 in ToyBox order and change if the file is reordered.
    dresserConfig.ChangesMadeNotSaved = false;
    dresserConfig.DontPromptToSaveChanges = false;

    foreach (BondageToy toy in ToyBox)
    {

        toy.UniqueIdentifier = dresserConfig.NextUniqueNumber.ToString();
        dresserConfig.NextUniqueNumber += 1;

        //Set Graphics Files
        foreach(string extension in PictureFileExtensions)
        {
            // Pictures are looked up by item Name under Graphics; an item named Hat with only
            // Hat.jpg gets a relative Graphics path to Hat.jpg after the .png test fails.
            if(File.Exists(Path.Combine(Environment.CurrentDirectory, "Graphics", toy.Name + extension)))
            {
                toy.ImageFile = Path.Combine("Graphics", toy.Name + extension);
                break;
            } else 
            {
                // Reset on every miss so an item with no picture ends with null, which later
                // suppresses its link in AddLabel and ShowImage.
                toy.ImageFile = null;
            }
        }
    }


}



/// <summary>
/// Discards the previous checkboxes and creates one per category that has at least one item and a
/// positive total probability; in editor mode every category gets one so it can be placed.
/// </summary>
public void createCheckBoxes()
{

    foreach (CheckBox checkbox in validCheckboxes)
    {
        // A box may sit on either parent after dragging, so it is removed from both.
        pictureBoxMain.Controls.Remove(checkbox);
        panelOther.Controls.Remove(checkbox);
        checkbox.Dispose();
    }

    validCheckboxes.Clear();

// Counts boxes placed in the side panel so each goes 20 pixels below the previous one.
int categoryuppercount = 0;
    foreach(BondageCategory category in Categories)
    {
        
    
    //Check for
        //does the category 
        //  (a) has any toys
        //  (b) and it has a combined probability < 100?.

        int toycount = 0;
        int combinedprobability = 0;

        foreach(BondageToy toy in ToyBox)
        {
            if(toy.Category == category.Name)
            {
                ++toycount; combinedprobability += toy.Probability;
            }
        }

        // A combined probability of 0 is excluded because GiveRandomItem could pick nothing from
        // such a category.
        if ((toycount > 0 && combinedprobability > 0) || dresserConfig.CheckBoxEditorEnabled)
        {
            CustomCheckBox CheckBox = new CustomCheckBox();
           
            // A location of (0,0) means the category has no place on the main picture; DragEnd
            // stores (0,0) for boxes dropped in the side panel.
            if(category.xLocation == 0 && category.yLocation == 0)
            {

                panelOther.Controls.Add(CheckBox);
                CheckBox.Location = new Point(5, (categoryuppercount * 20));
                ++categoryuppercount;

            } else
            {
                pictureBoxMain.Controls.Add(CheckBox);
                CheckBox.Location = new Point(category.xLocation, category.yLocation);
            }

                    CheckBox.FlatStyle = FlatStyle.System;
                    // The name lets a box be found by category with Controls.Find.
                    CheckBox.Name = "DynamicCheckBox" + (category.Name);
                    CheckBox.Text = category.Name;
                    CheckBox.AutoSize = true;
                    CheckBox.BringToFront();
                    
                    if (dresserConfig.CheckBoxEditorEnabled)
                    {
                        
                        // While editing, clicks don't toggle the box; the mouse handlers move it
                        // instead.
                        CheckBox.AutoCheck = false;
                        CheckBox.MouseDown += new MouseEventHandler(this.DragStart);
                        CheckBox.MouseMove += new MouseEventHandler(this.Drag);
                        CheckBox.MouseUp += new MouseEventHandler(this.DragEnd);
                        
                    } else
                    {
                        CheckBox.AutoCheck = true;
                        CheckBox.MouseDown -= new MouseEventHandler(this.DragStart);
                        CheckBox.MouseMove -= new MouseEventHandler(this.Drag);
                        CheckBox.MouseUp -= new MouseEventHandler(this.DragEnd);
                        
                    }

                    validCheckboxes.Add(CheckBox);
        }


    }

    
}

/// <summary>
/// In editor mode the session buttons are off, since checks can't be changed, and the save-position
/// button is shown.
/// </summary>
private void EnableCheckBoxEditor(bool Enable)
{

    buttonLightSession.Enabled = !Enable;
    buttonMediumSession.Enabled = !Enable;
    buttonHeavySession.Enabled = !Enable;
    buttonTotallyRandom.Enabled = !Enable;
    buttonCustomSession.Enabled = !Enable;
    buttonSavePosition.Visible = Enable;
}



private Control GetControl(string category, string prefix) 
    {
        return this.Controls.Find("DynamicCheckBox" + category, true)[0];
    }

/// <summary>
/// Session is the clicked button's Text. Each session but Custom re-rolls every checkbox; Custom
/// keeps the user's own checks. Then one label with a randomly chosen item is added for each
/// checked box.
/// </summary>
private void RandomSession(string Session)
{

    this.Cursor = Cursors.WaitCursor;

    //Initialise general variables
    int randomFactor = 0;
    int randomFactorSelector = 0;
    

    switch (Session)
    {

        case "Light Session":
            randomFactor = dresserConfig.LightSessionFactor;
            // The selector lets a category's own non-zero factor for this session override the
            // global factor.
            randomFactorSelector = 1;
            break;
        case "Medium Session":
            randomFactor = dresserConfig.MediumSessionFactor;
            randomFactorSelector = 2;
            break;
        case "Heavy Session":
            randomFactor = dresserConfig.HeavySessionFactor;
            randomFactorSelector = 3;
            break;

        case "Totally Random":
            Random randomsessionValueGenerator = new Random();
            Thread.Sleep(123);
            // Next(1, 99) gives 1 to 98, and this one percentage is used for every category.
            randomFactor = randomsessionValueGenerator.Next(1, 99);
            Thread.Sleep(111);
            break;

        case "Custom Session":
            // Zero skips the re-roll loop, leaving checks as the user set them.
            randomFactor = 0;
            break;
    }

    // Clears the previous picture and caption before new labels are drawn.
    groupBoxImage.Text = null;
    pictureBoxItem.Image = null;

    int countofLabels = groupBoxLabels.Controls.Count;
    // Removed from the end so the remaining indexes don't shift during the loop.
    for (int i = countofLabels - 1; i >= 0; i--)
    {
        groupBoxLabels.Controls.Remove(groupBoxLabels.Controls[i]);
    }
    // Repaints now; the code below blocks the UI thread with Sleep, so without this the cleared
    // area would not show.
    this.Update();
    

    int checkedboxcountersessions = 1;
            int overallMultiplier = 1;
    
    if(dresserConfig.UseDelayToAppearRandom == true)
    {
        // With the delay on, the checks are re-rolled ten times with a 150 ms pause between,
        // giving a flicker; only the last roll is kept.
        overallMultiplier = 10;
    }

    if(randomFactor > 0)
    { 

    for (int i=0; i < overallMultiplier; i++) {
        Random randomValueGenerator = new Random();
        // One random byte per category; validCheckboxes has at most one box per category, so the
        // index below stays within the array.
        byte[] randomcheckboxnumbers = new byte[Categories.Count];
        randomValueGenerator.NextBytes(randomcheckboxnumbers);

        int howmanychecked = 0;
        int qualifyingcategoriescounter = 0;
        
            foreach (CheckBox checkb in validCheckboxes)
            {
                BondageCategory currentcategory = Categories.Find(categorysearch => categorysearch.Name == checkb.Text);
                int randomFactorToApply;

                //Set the category specific random factor
                if (randomFactorSelector == 1 && currentcategory.LightSessionFactor != 0)
                {
                    randomFactorToApply = currentcategory.LightSessionFactor;

                }
                else if (randomFactorSelector == 2 && currentcategory.MediumSessionFactor != 0)
                {
                    randomFactorToApply = currentcategory.MediumSessionFactor;
                }
                else if (randomFactorSelector == 3 && currentcategory.HeavySessionFactor != 0)
                {
                    randomFactorToApply = currentcategory.HeavySessionFactor;
                }
                else
                {
                    randomFactorToApply = randomFactor;
                }

                // A byte passes when it exceeds 255 − 2.55 × factor, about factor percent of the
                // 256 values: factor 25 gives 191.25, so bytes 192 to 255 pass, 64 of 256. Factor
                // 0 gives 255, which no byte exceeds.
                if ( randomcheckboxnumbers[qualifyingcategoriescounter] > (255 - (2.55 * (randomFactorToApply))))
                { 

                    checkb.Checked = true;
                    // Red marks boxes picked by this roll; createCheckBoxes replaces the boxes,
                    // which undoes both check and colour.
                    checkb.ForeColor = Color.Red;
                    ++howmanychecked;
                } 
                else 
                {                  
                    checkb.Checked = false;
                    checkb.ForeColor = Color.Black;
                }

                ++qualifyingcategoriescounter;
            }


            //Show a number of items text, doesn't show null results because the form is generated and then shown.

            labelNumberOfItems.Text = "Number of items :- " +
                                     howmanychecked.ToString() +
                                     "/" +
                                     qualifyingcategoriescounter.ToString();


           // Repaints the boxes and the count, e.g. "3/8" for three checked of eight rolled,
           // before pausing 150 ms so each roll is visible.
           this.Update();
           Thread.Sleep(150);

    }

    }

    // Labels are numbered in checked order from 1, which sets their column and row in AddLabel.
    foreach (CheckBox checkb in validCheckboxes)
    {


        BondageCategory currentcategory = Categories.Find(categorysearch => categorysearch.Name == checkb.Text);

        if (checkb.Checked == true)
        { 
       
            AddLabel(currentcategory.Name, checkedboxcountersessions);
            ++checkedboxcountersessions;
        }



    }
this.Cursor = Cursors.Default;

}

/// <summary>
/// Button Text is the session key, so button texts must match the cases in RandomSession exactly;
/// any other text leaves the factor at 0 and acts like Custom.
/// </summary>
private void RunSession_Click(object sender, EventArgs e)
{
    Button senderbutton = (Button)sender;
    RandomSession(senderbutton.Text);
}

/// <summary>
/// Label names are "label" plus the item's UniqueIdentifier; stripping the prefix gives the
/// identifier back for GetToy.
/// </summary>
private void ClickShowImage(object sender, EventArgs e)
{
    Label senderbutton = (Label)sender;
    BondageToy toytoshow = GetToy(senderbutton.Name.Replace("label", ""));
    ShowImage(toytoshow);
}

/// <summary>
/// An item with no picture file leaves the current picture and caption unchanged.
/// </summary>
private void ShowImage(BondageToy toy)
{
    if (toy.ImageFile != null)
    {
        groupBoxImage.Text = toy.Name;
        pictureBoxItem.Image = Image.FromFile(Path.Combine(Environment.CurrentDirectory, toy.ImageFile));
    }
}

/// <summary>
/// Returns the first item with that identifier, or null when none matches.
/// </summary>
public BondageToy GetToy(string UniqueIdentifier )
{
    return ToyBox.Find(toysearch => toysearch.UniqueIdentifier == UniqueIdentifier);
}

/// <summary>
/// Opens the settings form modeless, so this form stays usable while it is open.
/// </summary>
private void buttonEditItemList_Click(object sender, EventArgs e)
{
    EditItemList form3 = new EditItemList();
    form3.Show();
}

/// <summary>
/// Weighted pick: each item in the category owns a slice of 0 to sum−1 as wide as its Probability.
/// With probabilities 10 and 30, sum 40, a pick of 0–9 returns the first and 10–39 the second.
/// </summary>
private BondageToy GiveRandomItem(string category)
{

    // find the sum of the probabilities of the items within the chosen category 
    int sumofnumbers = 0;

    foreach (BondageToy checktoy in ToyBox )
    {
        if (checktoy.Category == category) 
        { 
        sumofnumbers += checktoy.Probability;
        }

    }

    // pick a number between 0 and the sum
    Random randomInt = new Random();
    int randompick = randomInt.Next(sumofnumbers);

    int counter = 0;

    foreach(BondageToy chosentoy in ToyBox)
    {
        if(chosentoy.Category == category)
        {
            counter += chosentoy.Probability;
            if (counter > randompick)
            {
                return chosentoy;
            }
        }
    }

    // Reached when no running total passes the pick, as with a category whose probabilities sum to
    // zero.
    return null;
}

/// <summary>
/// Odd numbers go in the left column at x 10, even numbers in the right at x 260, and each pair
/// shares a row 30 pixels below the last: labels 1 and 2 at y 20, 3 and 4 at y 50.
/// </summary>
private void AddLabel(string category, int labelnumber)
{

    BondageToy toy = GiveRandomItem(category);

    string labelcolumn = labelnumber.ToString();

    int xposition;
    int yposition;

    if (labelnumber % 2 != 0)
    {
        xposition = 10;
        yposition = 20 + ((labelnumber - 1) * 15);
    } else
    {
        xposition = 260;
        yposition = 20 + ((labelnumber - 2) * 15);
    }

    Label chosenLabel = new Label();
    groupBoxLabels.Controls.Add(chosenLabel);
    // The name carries the item identifier so ClickShowImage can find the item again.
    chosenLabel.Name = "label" + toy.UniqueIdentifier;
    chosenLabel.Text = category + " : - .";
    chosenLabel.Size = new Size(230, 30);
    chosenLabel.Location = new Point(xposition, yposition);
    
    if (dresserConfig.UseDelayToAppearRandom)
    {
        // Adds a dot every 150 ms before revealing the item, repainting each time since the thread
        // is blocked.
        for (int i = 0; i < 5; ++i)
        {
            this.Update();
            Thread.Sleep(150);
            chosenLabel.Text += ".";
        }
    }
    chosenLabel.Text = category + " : - " + toy.Name;

    // Only items with a picture get link styling and a click handler, so ClickShowImage runs only
    // for items that have an image file.
    if (toy.ImageFile != null)
    {
        chosenLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
        chosenLabel.ForeColor = System.Drawing.SystemColors.HotTrack;
        chosenLabel.Click += ClickShowImage;
        chosenLabel.MouseLeave += BackToStandardCursor;
        chosenLabel.MouseEnter += HandCursor;

    }

}

/// <summary>
/// Changes the whole form's cursor while over a picture link; BackToStandardCursor undoes it on
/// MouseLeave.
/// </summary>
void HandCursor(object sender, EventArgs e)
{
    this.Cursor = Cursors.Hand;
}

void BackToStandardCursor(object sender, EventArgs e)
{
    this.Cursor = Cursors.Default;
}


    private void buttonQuit_Click(object sender, EventArgs e)
    {
        // The form's CancelButton is this button, so Escape also ends the application.
        System.Windows.Forms.Application.Exit();
    }

    /// <summary>
    /// Writes every category, with positions recorded by DragEnd, to Categories.xml, replacing the
    /// file, then rebuilds the boxes from those positions.
    /// </summary>
    private void buttonSavePosition_Click(object sender, EventArgs e)
    {
        TextWriter writer = new StreamWriter("Categories.xml");
        XmlSerializer serializer = new XmlSerializer(typeof(List<BondageCategory>));
        serializer.Serialize(writer, Categories);
        writer.Close();
        createCheckBoxes();
    }

    private void DragStart(object sender, MouseEventArgs e)
    {
        // e.X and e.Y are relative to the checkbox, giving the grab point inside it.
        BeingDragged = true;
        StartX = e.X;
        StartY = e.Y;
    }

    private void Drag(object sender, MouseEventArgs e)
    {
        if (BeingDragged)
        {
            Control control = (Control)sender;
            // Adding the mouse offset from the grab point keeps the same point of the box under
            // the cursor.
            control.Location = new Point((control.Location.X + (e.X - StartX)), (control.Location.Y + (e.Y - StartY)));
            if(control.Parent.Name == "pictureBoxMain")
            {
                Point currentLocation = control.Location;
                // Past x 300 the box leaves the 318-wide main picture for the side panel; the 230
                // shift roughly offsets the panel's top (form y 245) against the picture's top
                // (form y 12) so the box stays near the same height.
                if (currentLocation.X > 300)
                {
                    
                    panelOther.Controls.Add(control);
                    panelOther.Refresh();
                    pictureBoxMain.Controls.Remove(control);
                    pictureBoxMain.Refresh();
                    control.Location = new Point(-6, (control.Location.Y - 230));

                }
            }
            if(control.Parent.Name == "panelOther")
            {
                Point currentLocation = control.Location;
                // A box dragged left of x −20 in the side panel goes back onto the main picture at
                // x 280, near its right edge.
                if (currentLocation.X < -20)
                {
                    pictureBoxMain.Controls.Add(control);
                    pictureBoxMain.Refresh();
                    panelOther.Controls.Remove(control);
                    panelOther.Refresh();
                    control.Location = new Point(280, (control.Location.Y + 230));


                }
            }
            
            this.Refresh();
        }
    }

    /// <summary>
    /// Records where the box was dropped in its category; nothing is written to disk until Save
    /// CheckBox Positions is clicked.
    /// </summary>
    private void DragEnd(object sender, MouseEventArgs e)
    {
        BeingDragged = false;

        Control control = (Control)sender;
        BondageCategory category = Categories.Find(categorysearch => categorysearch.Name == control.Text); 
        if (control.Parent.Name == "panelOther")
        {
            // Zero marks the box as belonging in the side panel, as createCheckBoxes reads it.
            category.xLocation = 0;
            category.yLocation = 0;
        }
        else {
            category.xLocation = control.Location.X;
            category.yLocation = control.Location.Y;
        }
    }

    private void buttonClearSelections_Click(object sender, EventArgs e)
    {
        // Rebuilding gives fresh unchecked boxes, clearing checks and red marking; labels already
        // shown stay.
        createCheckBoxes();

    }
}
}
