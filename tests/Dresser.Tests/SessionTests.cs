/*
 * Tests the session buttons against fixed data. Shoes has factors 0, so the master factors apply;
 * Hats has light and heavy -1 and medium 0. Each test sets master factors of 101 in Settings.xml,
 * or reads back the random result, so no assertion depends on the draw. Listed reads the item
 * labels in order, and Ticked reads a category box.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dresser.Tests
{
    /// <summary>
    /// Factors outside 0..100 make a draw certain (over 100 ticks every box, under 0 none), so
    /// these tests hold for every draw.
    /// </summary>
    public class SessionTests : Harness
    {
        public SessionTests()
        {
            WriteCategories("Shoes,0,0,0,100,200", "Hats,-1,0,-1,0,0");
            // Boots is the only Shoes item ever expected in a list, never Sandals, which has
            // weight 0.
            WriteToyBox("Shoes,Boots,1", "Shoes,Sandals,0", "Hats,Cap,3");
        }

        static string[] Listed(Dresser dresser)
        {
            return Find<GroupBox>(dresser, "groupBoxLabels").Controls.Cast<Label>().Select(l => l.Text).ToArray();
        }

        static bool Ticked(Dresser dresser, string category)
        {
            return Find<CheckBox>(dresser, "DynamicCheckBox" + category).Checked;
        }

        [Fact]
        public void LightSessionListsOneItemOfEachTickedCategory()
        {
            WriteSettings("<LightSessionFactor>101</LightSessionFactor><UseDelayToAppearRandom>false</UseDelayToAppearRandom>");
            // Overwrites the constructor's file so Hats has no factors and both categories draw
            // with the master factor 101.
            WriteCategories("Shoes,0,0,0,100,200", "Hats");
            Dresser dresser = OpenDresser();

            Click(dresser, "buttonLightSession");

            Assert.True(Ticked(dresser, "Shoes"));
            Assert.True(Ticked(dresser, "Hats"));
            Assert.Equal(new[] { "Shoes : - Boots", "Hats : - Cap" }, Listed(dresser));
            // 2/2: both items are listed, and the denominator matches the two categories.
            Assert.Equal("Number of items :- 2/2", Find<Label>(dresser, "labelNumberOfItems").Text);
        }

        [Theory]
        [InlineData("buttonLightSession", false)]
        [InlineData("buttonMediumSession", true)]
        [InlineData("buttonHeavySession", false)]
        public void SessionsDrawWithTheCategoryFactorUnlessItIsZero(string button, bool hatsTicked)
        {
            // Shoes uses 101 in every session, so it is always ticked; Hats uses -1 for light and
            // heavy, so it is never ticked, and 0 for medium, which falls back to 101 and is
            // always ticked.
            WriteSettings("<LightSessionFactor>101</LightSessionFactor><MediumSessionFactor>101</MediumSessionFactor>" +
                          "<HeavySessionFactor>101</HeavySessionFactor><UseDelayToAppearRandom>false</UseDelayToAppearRandom>");
            Dresser dresser = OpenDresser();

            Click(dresser, button);

            Assert.True(Ticked(dresser, "Shoes"));
            Assert.Equal(hatsTicked, Ticked(dresser, "Hats"));
            Assert.Equal(hatsTicked ? new[] { "Shoes : - Boots", "Hats : - Cap" } : new[] { "Shoes : - Boots" }, Listed(dresser));
            // The count follows the ticks: 1/2 without Hats, 2/2 with it.
            Assert.Equal("Number of items :- " + (hatsTicked ? 2 : 1) + "/2", Find<Label>(dresser, "labelNumberOfItems").Text);
        }

        [Fact]
        public void TotallyRandomListsAnItemForEachTickedBox()
        {
            WriteSettings("<UseDelayToAppearRandom>false</UseDelayToAppearRandom>");
            Dresser dresser = OpenDresser();

            Click(dresser, "buttonTotallyRandom");

            // With no factors set the draw is random, so the test reads back which boxes were
            // ticked and checks that the list follows them.
            string[] ticked = new[] { "Shoes", "Hats" }.Where(c => Ticked(dresser, c)).ToArray();
            Assert.Equal(ticked.Select(c => c == "Shoes" ? "Shoes : - Boots" : "Hats : - Cap"), Listed(dresser));
            Assert.Equal("Number of items :- " + ticked.Length + "/2", Find<Label>(dresser, "labelNumberOfItems").Text);
        }

        [Fact]
        public void CustomSessionListsTheBoxesTheUserTicked()
        {
            WriteSettings("<UseDelayToAppearRandom>false</UseDelayToAppearRandom>");
            Dresser dresser = OpenDresser();
            // Ticks Hats the way a user's click would, through OnClick.
            Raise(Find<CheckBox>(dresser, "DynamicCheckBoxHats"), "OnClick", System.EventArgs.Empty);

            Click(dresser, "buttonCustomSession");

            // A custom session keeps the ticks as the user left them.
            Assert.False(Ticked(dresser, "Shoes"));
            Assert.True(Ticked(dresser, "Hats"));
            Assert.Equal(new[] { "Hats : - Cap" }, Listed(dresser));
        }

        [Fact]
        public void ClearSelectionsUnticksEveryBox()
        {
            // Medium at 101 makes sure Shoes is ticked, so the clear has something to undo.
            WriteSettings("<MediumSessionFactor>101</MediumSessionFactor><UseDelayToAppearRandom>false</UseDelayToAppearRandom>");
            Dresser dresser = OpenDresser();
            Click(dresser, "buttonMediumSession");
            Assert.True(Ticked(dresser, "Shoes"));

            Click(dresser, "buttonClearSelections");

            Assert.False(Ticked(dresser, "Shoes"));
            Assert.False(Ticked(dresser, "Hats"));
        }
    }
}
