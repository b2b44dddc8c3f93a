/*
 * Tests the settings tab. The starting values are 25, 50 and 75, with the delay on. SavedSettings
 * reads Settings.xml again on each call, so checks see what is on disk, apart from
 * dresser.dresserConfig in memory. Save is expected to write the file, while Done is expected to
 * change only the main window.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace Dresser.Tests
{
    public class SettingsTabTests : Harness
    {
        readonly Dresser dresser;
        readonly EditItemList settings;

        public SettingsTabTests()
        {
            // Distinct values, so every check can tell a saved value from one still in memory.
            WriteSettings("<LightSessionFactor>25</LightSessionFactor><MediumSessionFactor>50</MediumSessionFactor>" +
                          "<HeavySessionFactor>75</HeavySessionFactor><UseDelayToAppearRandom>true</UseDelayToAppearRandom>");
            WriteCategories("Shoes");
            WriteToyBox("Shoes,Boots,1");
            dresser = OpenDresser();
            settings = OpenSettings(dresser);
        }

        /// <summary>
        /// Reads the file fresh and closes it, so a later save can overwrite it.
        /// </summary>
        static DresserConfig SavedSettings()
        {
            using (FileStream file = File.OpenRead("Settings.xml"))
            {
                return (DresserConfig)new XmlSerializer(typeof(DresserConfig)).Deserialize(file);
            }
        }

        [Fact]
        public void SettingsReachSettingsXmlOnSaveChangesAndTheMainWindowOnDone()
        {
            Find<NumericUpDown>(settings, "numericUpDownBaseLight").Value = 10;
            Find<NumericUpDown>(settings, "numericUpDownBaseMedium").Value = 20;
            Find<NumericUpDown>(settings, "numericUpDownBaseHeavy").Value = 30;
            Find<CheckBox>(settings, "checkBoxArtificialDelay").Checked = false;
            Find<CheckBox>(settings, "checkBoxEditorEnabled").Checked = true;

            Click(settings, "buttonSave");

            DresserConfig saved = SavedSettings();
            // All five values are expected in the file after one save.
            Assert.Equal(new object[] { 10, 20, 30, false, true },
                new object[] { saved.LightSessionFactor, saved.MediumSessionFactor, saved.HeavySessionFactor, saved.UseDelayToAppearRandom, saved.CheckBoxEditorEnabled });

            // A change made after the save, expected to reach memory but not the file.
            Find<NumericUpDown>(settings, "numericUpDownBaseLight").Value = 15;
            // Done with the editor on raises a dialog, which is answered OK.
            WhenDialogsOpen(dialog => Press(dialog, "OK"));
            Click(settings, "buttonDone");

            // Done gives the main window 15, while the file still holds the saved 10.
            Assert.Equal(15, dresser.dresserConfig.LightSessionFactor);
            Assert.Equal(10, SavedSettings().LightSessionFactor);
            // With the editor on, the session buttons are expected to be disabled.
            Assert.False(Find<Button>(dresser, "buttonLightSession").Enabled);
        }

        [Fact]
        public void AnIncompletePinIsRefusedAndNoSettingIsSaved()
        {
            string before = File.ReadAllText("Settings.xml");
            Find<CheckBox>(settings, "checkBoxPromptForPINStartup").Checked = true;
            // Only two of the four digits.
            Find<MaskedTextBox>(settings, "maskedTextBoxPINStartup").Text = "12";
            Find<NumericUpDown>(settings, "numericUpDownBaseLight").Value = 10;
            WhenDialogsOpen(dialog => Press(dialog, "OK"));

            Click(settings, "buttonSave");

            // One "Error" dialog, an unchanged file and unchanged memory show that the whole save
            // was refused, not only the PIN.
            Assert.Equal(new[] { "Error" }, Dialogs);
            Assert.Equal(before, File.ReadAllText("Settings.xml"));
            Assert.False(dresser.dresserConfig.PromptForPINStartup);
            Assert.Equal(25, dresser.dresserConfig.LightSessionFactor);

            // The refused settings stay on the tab, Done keeps the window open, and they can be saved.
            Assert.True(Find<Button>(settings, "buttonSave").Enabled);
            // The refused values stay on the tab, ready to be saved again.
            Assert.Equal(10, Find<NumericUpDown>(settings, "numericUpDownBaseLight").Value);
            Click(settings, "buttonDone");
            // Done is expected to keep the window open and leave the main window at 25 while the
            // PIN is incomplete.
            Assert.False(settings.IsDisposed);
            Assert.Equal(25, dresser.dresserConfig.LightSessionFactor);
            Find<MaskedTextBox>(settings, "maskedTextBoxPINStartup").Text = "1234";
            Click(settings, "buttonSave");
            // Once the PIN is complete, one save writes it along with the 10 entered before the
            // refusal.
            Assert.Equal(new object[] { true, "1234", 10 },
                new object[] { SavedSettings().PromptForPINStartup, SavedSettings().PINStartup, SavedSettings().LightSessionFactor });
        }
    }
}
