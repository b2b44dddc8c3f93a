/*
 * Tests which pictures are shown. Each image is a 4x4 PNG with one coloured corner pixel, so
 * ColorOf tells the images apart. The tests cover the body image chosen by MaleFemale, the picture
 * of a clicked listed item, and item pictures kept through save and restart.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dresser.Tests
{
    public class PictureTests : Harness
    {
        public PictureTests()
        {
            WriteCategories("Shoes");
            WriteToyBox("Shoes,Boots,1");
            Directory.CreateDirectory("Graphics");
            WriteImage(Path.Combine("Graphics", "Boots.png"), Color.Red);
            WriteImage(Path.Combine("Graphics", "Sneakers.png"), Color.Blue);
            // Male.png is green and Other.png yellow, so the main image shows which MaleFemale
            // value was used.
            WriteImage("Male.png", Color.Green);
            WriteImage("Other.png", Color.Yellow);
        }

        [Fact]
        public void ClickingAListedItemShowsItsPicture()
        {
            // A factor of 101 makes the light draw certain, and the delay is off so the list fills
            // at once.
            WriteSettings("<MaleFemale>Other</MaleFemale><LightSessionFactor>101</LightSessionFactor><UseDelayToAppearRandom>false</UseDelayToAppearRandom>");
            Dresser dresser = OpenDresser();
            Assert.Equal(Color.Yellow.ToArgb(), ColorOf(dresser.pictureBoxMain.Image));
            Click(dresser, "buttonLightSession");

            // Single: the one item, Boots, must give exactly one label.
            Label boots = Find<GroupBox>(dresser, "groupBoxLabels").Controls.Cast<Label>().Single();
            Assert.Equal("Shoes : - Boots", boots.Text);
            Raise(boots, "OnClick", System.EventArgs.Empty);

            // ToyBox.xml gives Boots no ImageFile, yet the red Graphics/Boots.png is expected.
            Assert.Equal(Color.Red.ToArgb(), ColorOf(Find<PictureBox>(dresser, "pictureBoxItem").Image));
            Assert.Equal("Boots", Find<GroupBox>(dresser, "groupBoxImage").Text);
        }

        [Fact]
        public void PicturesAndBodyImageStayAfterSaveChangesAndRestart()
        {
            WriteSettings("<MaleFemale>Other</MaleFemale>");
            Dresser dresser = OpenDresser();
            EditItemList settings = OpenSettings(dresser);
            // Choosing Male is expected to change the preview and the main window at once, before
            // any save.
            Find<RadioButton>(settings, "radioButtonMale").Checked = true;
            Assert.Equal(Color.Green.ToArgb(), ColorOf(Find<PictureBox>(settings, "pictureBoxMaleFemalePreview").Image));
            Assert.Equal(Color.Green.ToArgb(), ColorOf(dresser.pictureBoxMain.Image));
            // Adds the item Sneakers to Shoes through that category's save row.
            Find<TextBox>(settings, "DynamicSaveTextBox_Shoes").Text = "Sneakers";
            Click(settings, "DynamicSaveButton_Shoes");
            // Picture boxes are named by UniqueIdentifier, which is given anew on every load, so
            // the names are read from ToyBox each time.
            void TicksShowThePictures()
            {
                foreach (BondageToy toy in dresser.ToyBox)
                {
                    Click(settings, "DynamicpictureBox_" + toy.UniqueIdentifier);
                    Assert.Equal((toy.Name == "Boots" ? Color.Red : Color.Blue).ToArgb(), ColorOf(Find<PictureBox>(settings, "pictureBoxItem").Image));
                }
            }
            TicksShowThePictures();

            Click(settings, "buttonSave");

            // Expected in the order Boots, Sneakers, with paths taken from the item names.
            Assert.Equal(new[] { Path.Combine("Graphics", "Boots.png"), Path.Combine("Graphics", "Sneakers.png") },
                dresser.ToyBox.Select(t => t.ImageFile));
            Assert.Contains("<ImageFile>" + Path.Combine("Graphics", "Boots.png") + "</ImageFile>", File.ReadAllText("ToyBox.xml"));
            TicksShowThePictures();

            Click(settings, "buttonDone");
            dresser.Dispose();
            // The new Dresser reads Settings.xml again, so green proves the Male choice was saved.
            Assert.Equal(Color.Green.ToArgb(), ColorOf(OpenDresser().pictureBoxMain.Image));
        }
    }
}
