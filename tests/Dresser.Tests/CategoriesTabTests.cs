/*
 * Checks the Categories tab of the settings window against the harness files: three categories,
 * with Shoes placed at (100,200), and two items. Edits go through named dynamic controls and take
 * effect only on buttonSave. After that, the main window's lists, Categories.xml and ToyBox.xml
 * are all checked.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dresser.Tests
{
    public class CategoriesTabTests : Harness
    {
        readonly Dresser dresser;
        readonly EditItemList settings;

        public CategoriesTabTests()
        {
            WriteSettings("<UseDelayToAppearRandom>false</UseDelayToAppearRandom>");
            // Shoes has factors 0, so the master factors apply, and its box sits at (100,200);
            // Hats and Sun_Hats give only names, so every number is 0.
            WriteCategories("Shoes,0,0,0,100,200", "Hats", "Sun_Hats");
            WriteToyBox("Shoes,Boots,1", "Hats,Cap,1");
            dresser = OpenDresser();
            settings = OpenSettings(dresser);
        }

        [Fact]
        public void CategoriesAreAddedRenamedAndChangedOnSaveChanges()
        {
            Find<TextBox>(settings, "DynamicCategoryName_NewCategory").Text = "Gloves";
            Find<NumericUpDown>(settings, "DynamicHeavySession_NewCategory").Value = 40;
            // The delete button of the blank NewCategory row is expected to add the row as a
            // category and clear it, as the empty text asserts next.
            Click(settings, "DynamicDeleteButton_NewCategory");
            Assert.Equal("", Find<TextBox>(settings, "DynamicCategoryName_NewCategory").Text);
            Find<TextBox>(settings, "DynamicCategoryName_Shoes").Text = "Footwear";
            Find<NumericUpDown>(settings, "DynamicLightSession_Shoes").Value = 30;
            Find<NumericUpDown>(settings, "DynamicXCoords_Shoes").Value = 50;

            Click(settings, "buttonSave");

            // Each string is name, light, heavy, x, y: existing categories keep their order and
            // the added one comes last; Footwear took x 50 but kept y 200.
            Assert.Equal(new[] { "Footwear 30 0 50 200", "Hats 0 0 0 0", "Sun_Hats 0 0 0 0", "Gloves 0 40 0 0" },
                dresser.Categories.Select(c => c.Name + " " + c.LightSessionFactor + " " + c.HeavySessionFactor + " " + c.xLocation + " " + c.yLocation));
            Assert.Contains("<Name>Gloves</Name>", File.ReadAllText("Categories.xml"));
            // Renaming a category is expected to move its items with it, both in memory and in
            // ToyBox.xml.
            Assert.Equal("Footwear", dresser.ToyBox.Single(t => t.Name == "Boots").Category);
            Assert.Contains("<Category>Footwear</Category>", File.ReadAllText("ToyBox.xml"));
            Assert.Equal("Items in Category 'Footwear'", Find<GroupBox>(settings, "groupBoxItems").Text);
        }

        [Fact]
        public void DeleteMarksACategoryUndoTakesTheMarkOffAndSaveDropsIt()
        {
            // The first click marks the row and disables its controls; the second click on the
            // same button takes the mark off.
            Click(settings, "DynamicDeleteButton_Hats");
            Assert.False(Find<TextBox>(settings, "DynamicCategoryName_Hats").Enabled);
            Click(settings, "DynamicDeleteButton_Hats");
            Assert.True(Find<NumericUpDown>(settings, "DynamicLightSession_Hats").Enabled);
            Assert.False(dresser.Categories[1].MarkedForDeletion);

            Click(settings, "DynamicDeleteButton_Sun_Hats");
            // Hats is marked again after the undo, so both marked rows are dropped; DoesNotContain
            // "Hats" also covers Sun_Hats.
            Click(settings, "DynamicDeleteButton_Hats");
            Click(settings, "buttonSave");

            Assert.Equal(new[] { "Shoes" }, dresser.Categories.Select(c => c.Name));
            Assert.DoesNotContain("Hats", File.ReadAllText("Categories.xml"));
        }
    }
}
