/*
 * Tests a whole run of the program: a first start without any files, then saving and restarting,
 * and a quit from the main window while the settings window is open.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dresser.Tests
{
    public class ProgramTests : Harness
    {
        [Fact]
        public void WithoutFilesItWarnsAndWhatSaveChangesWritesIsReadBackOnRestart()
        {
            // Set before opening because the missing-file warnings come up during load, before
            // OpenDresser returns.
            WhenDialogsOpen(dialog => Press(dialog, "OK"));
            Dresser dresser = OpenDresser();
            // The expected warnings are the settings one once and the categories one twice.
            Assert.Equal(new[] { "Settings file not found.", "Categories file not found", "Categories file not found" }, Dialogs);
            Assert.Empty(dresser.Controls.Find("DynamicCheckBoxShoes", true));

            EditItemList settings = OpenSettings(dresser);
            Find<TextBox>(settings, "DynamicCategoryName_NewCategory").Text = "Shoes";
            Find<NumericUpDown>(settings, "DynamicXCoords_NewCategory").Value = 100;
            Find<NumericUpDown>(settings, "DynamicYCoords_NewCategory").Value = 200;
            Click(settings, "DynamicDeleteButton_NewCategory");
            Find<NumericUpDown>(settings, "numericUpDownBaseLight").Value = 10;
            // The category is saved before the item row of Shoes is used.
            Click(settings, "buttonSave");
            Find<TextBox>(settings, "DynamicSaveTextBox_Shoes").Text = "Boots";
            Click(settings, "DynamicSaveButton_Shoes");
            Click(settings, "buttonSave");
            Click(settings, "buttonDone");
            dresser.Dispose();

            Dresser restarted = OpenDresser();

            // Still 3: the restart with files present raises no new dialog.
            Assert.Equal(3, Dialogs.Count);
            Assert.Equal(new System.Drawing.Point(100, 200), Find<CheckBox>(restarted, "DynamicCheckBoxShoes").Location);
            // The added item is expected with weight 1.
            Assert.Equal("Shoes Boots 1", string.Join(";", restarted.ToyBox.Select(t => t.Category + " " + t.Name + " " + t.Probability)));
            Assert.Equal(10, restarted.dresserConfig.LightSessionFactor);
        }

        [Fact]
        public void QuitEndsTheProgram()
        {
            // The files exist but hold no entries.
            WriteSettings("");
            WriteCategories();
            WriteToyBox();
            Dresser dresser = OpenDresser();
            OpenSettings(dresser);

            Click(dresser, "buttonQuit");

            // Quit is expected to dispose the main window and close every form, the settings
            // window included.
            Assert.True(dresser.IsDisposed);
            Assert.Empty(Application.OpenForms);
        }
    }
}
