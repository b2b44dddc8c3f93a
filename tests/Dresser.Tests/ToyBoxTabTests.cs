/*
 * Exercises the Toy Box tab of the settings window. Each item row's controls are named by a prefix
 * plus the item's UniqueIdentifier, and each category's blank add row by a prefix plus the
 * category name. Setup gives Shoes two items and Hats one. The tests cover editing a row in place,
 * adding through the blank row, toggling delete marks, and Save asking about each marked item
 * before dropping it from the toy box and from ToyBox.xml.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dresser.Tests
{
    public class ToyBoxTabTests : Harness
    {
        readonly Dresser dresser;
        readonly EditItemList settings;

        public ToyBoxTabTests()
        {
            WriteSettings("<UseDelayToAppearRandom>false</UseDelayToAppearRandom>");
            WriteCategories("Shoes", "Hats");
            WriteToyBox("Shoes,Boots,1", "Shoes,Sandals,2", "Hats,Cap,1");
            dresser = OpenDresser();
            settings = OpenSettings(dresser);
        }

        /// <summary>
        /// Single throws unless exactly one toy has the name, so the setup keeps every item name
        /// distinct.
        /// </summary>
        BondageToy Toy(string name)
        {
            return dresser.ToyBox.Single(t => t.Name == name);
        }

        [Fact]
        public void ItemsAreRenamedReweightedAndAddedOnTheBlankRow()
        {
            // Shoes is the first category written, and the group title shows it is the category on
            // display when the window opens.
            Assert.Equal("Items in Category 'Shoes'", Find<GroupBox>(settings, "groupBoxItems").Text);
            BondageToy boots = Toy("Boots");
            Find<TextBox>(settings, "DynamicTextBox_" + boots.UniqueIdentifier).Text = "Wellies";
            Find<NumericUpDown>(settings, "DynamicProbabilityUpDown_" + boots.UniqueIdentifier).Value = 5;
            // Row edits land on the BondageToy object at once, before any save, and they enable
            // the Save button.
            Assert.Equal(new object[] { "Wellies", 5 }, new object[] { boots.Name, boots.Probability });
            Assert.True(Find<Button>(settings, "buttonSave").Enabled);

            // Clicking add while the blank row's name is empty adds nothing, so the count stays at
            // the three items from setup.
            Click(settings, "DynamicSaveButton_Shoes");
            Assert.Equal(3, dresser.ToyBox.Count);
            Find<TextBox>(settings, "DynamicSaveTextBox_Shoes").Text = "Slippers";
            Find<NumericUpDown>(settings, "DynamicSaveProbabilityUpDown_Shoes").Value = 4;
            Click(settings, "DynamicSaveButton_Shoes");

            BondageToy slippers = Toy("Slippers");
            Assert.Equal(new object[] { "Shoes", 4 }, new object[] { slippers.Category, slippers.Probability });
            Assert.Equal("Slippers", Find<TextBox>(settings, "DynamicTextBox_" + slippers.UniqueIdentifier).Text);
            // The added item gets its own editable row, and the blank row is cleared for the next
            // entry.
            Assert.Equal("", Find<TextBox>(settings, "DynamicSaveTextBox_Shoes").Text);
        }

        [Fact]
        public void DeleteMarksAnItemAndUndoTakesTheMarkOff()
        {
            BondageToy boots = Toy("Boots");
            Click(settings, "DynamicDeleteButton_" + boots.UniqueIdentifier);
            Assert.True(boots.MarkedForDeletion);
            // Marking an item disables its row editors and relabels the button Undo. A second
            // click clears the mark and enables them again.
            Assert.False(Find<TextBox>(settings, "DynamicTextBox_" + boots.UniqueIdentifier).Enabled);
            Assert.Equal("Undo", Find<Button>(settings, "DynamicDeleteButton_" + boots.UniqueIdentifier).Text);

            Click(settings, "DynamicDeleteButton_" + boots.UniqueIdentifier);
            Assert.False(boots.MarkedForDeletion);
            Assert.True(Find<NumericUpDown>(settings, "DynamicProbabilityUpDown_" + boots.UniqueIdentifier).Enabled);
        }

        [Fact]
        public void SaveChangesAsksBeforeDroppingAMarkedItem()
        {
            Click(settings, "DynamicDeleteButton_" + Toy("Boots").UniqueIdentifier);
            Click(settings, "DynamicDeleteButton_" + Toy("Sandals").UniqueIdentifier);
            // Both Boots and Sandals are marked. The handler answers Yes only to the first delete
            // prompt and No to the second, so one marked item is dropped and the other is kept.
            WhenDialogsOpen(dialog => Press(dialog, dialog.Text == "Delete item?" && Dialogs.Count == 1 ? "Yes" : "No"));

            Click(settings, "buttonSave");

            Assert.Equal(new[] { "Delete item?", "Delete item?" }, Dialogs);
            // The declined item stays both in memory and in the written file, while the accepted
            // one is gone from both.
            Assert.Equal(new[] { "Cap", "Sandals" }, dresser.ToyBox.Select(t => t.Name));
            string saved = File.ReadAllText("ToyBox.xml");
            Assert.DoesNotContain("Boots", saved);
            Assert.Contains("Sandals", saved);
        }
    }
}
