/*
 * Tests the drag editor of the main window. With the editor on, the session buttons are disabled,
 * and category boxes move when mouse down, move and up are raised in that order. Positions are
 * checked on the box, in the category list and, after buttonSavePosition, in Categories.xml.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace Dresser.Tests
{
    public class EditorTests : Harness
    {
        public EditorTests()
        {
            WriteCategories("Shoes,0,0,0,100,200", "Hats", "Gloves");
            WriteToyBox("Shoes,Boots,1", "Hats,Cap,1");
        }

        /// <summary>
        /// Presses at (5,5) inside the box, moves by dx,dy with the left button held, and releases
        /// there, in the order a real drag gives.
        /// </summary>
        static void Drag(Control box, int dx, int dy)
        {
            Raise(box, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Raise(box, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 5 + dx, 5 + dy, 0));
            Raise(box, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5 + dx, 5 + dy, 0));
        }

        [Fact]
        public void EnabledEditorLetsBoxesBeDraggedAndSaved()
        {
            WriteSettings("<UseDelayToAppearRandom>false</UseDelayToAppearRandom>");
            Dresser dresser = OpenDresser();
            EditItemList settings = OpenSettings(dresser);
            Find<CheckBox>(settings, "checkBoxEditorEnabled").Checked = true;
            // Turning the editor on and pressing Done is expected to raise a dialog, which is
            // answered OK.
            WhenDialogsOpen(dialog => Press(dialog, "OK"));
            Click(settings, "buttonDone");

            foreach (string button in new[] { "buttonLightSession", "buttonMediumSession", "buttonHeavySession", "buttonTotallyRandom", "buttonCustomSession" })
            {
                Assert.False(Find<Button>(dresser, button).Enabled);
            }
            Assert.Equal("Gloves", Find<CheckBox>(dresser, "DynamicCheckBoxGloves").Text);
            CheckBox shoes = Find<CheckBox>(dresser, "DynamicCheckBoxShoes");
            Drag(shoes, 20, 10);
            // Start (100,200) plus the drag (20,10) gives (120,210).
            Assert.Equal(new System.Drawing.Point(120, 210), shoes.Location);
            Click(dresser, "buttonSavePosition");

            using (FileStream file = File.OpenRead("Categories.xml"))
            {
                // The first entry is Shoes, as written, so the saved position belongs to it.
                BondageCategory saved = ((List<BondageCategory>)new XmlSerializer(typeof(List<BondageCategory>)).Deserialize(file)).First();
                Assert.Equal(new[] { "Shoes", "120", "210" }, new[] { saved.Name, saved.xLocation.ToString(), saved.yLocation.ToString() });
            }
        }

        [Fact]
        public void BoxDraggedOffTheImageGoesToTheSidePanelAndBack()
        {
            WriteSettings("<CheckBoxEditorEnabled>true</CheckBoxEditorEnabled><UseDelayToAppearRandom>false</UseDelayToAppearRandom>");
            Dresser dresser = OpenDresser();
            CheckBox shoes = Find<CheckBox>(dresser, "DynamicCheckBoxShoes");

            // Shoes starts at x 100, so a drag of 250 ends at 350; the box is expected off the
            // image, in panelOther, with the stored location reset to (0,0).
            Drag(shoes, 250, 0);
            Assert.Equal("panelOther", shoes.Parent.Name);
            Assert.Equal(new[] { 0, 0 }, new[] { dresser.Categories[0].xLocation, dresser.Categories[0].yLocation });

            // A drag left out of the panel is expected to put the box back on the image, storing x
            // 280 and the box's current Y.
            Drag(shoes, -40, 0);
            Assert.Equal("pictureBoxMain", shoes.Parent.Name);
            Assert.Equal(new[] { 280, shoes.Location.Y }, new[] { dresser.Categories[0].xLocation, dresser.Categories[0].yLocation });
        }
    }
}
