using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dresser.Tests
{
    public class SessionTests : Harness
    {
        [Fact]
        public void LightSessionListsOneItemOfEachTickedCategory()
        {
            // A factor over 100 ticks every box whatever the draw.
            WriteSettings("<LightSessionFactor>101</LightSessionFactor><UseDelayToAppearRandom>false</UseDelayToAppearRandom>");
            WriteCategories("Shoes,0,0,0,100,200", "Hats");
            WriteToyBox("Shoes,Boots,1", "Shoes,Sandals,0", "Hats,Cap,3");
            Dresser dresser = OpenDresser();

            Click(dresser, "buttonLightSession");

            Assert.True(Find<CheckBox>(dresser, "DynamicCheckBoxShoes").Checked);
            Assert.True(Find<CheckBox>(dresser, "DynamicCheckBoxHats").Checked);
            string[] listed = Find<GroupBox>(dresser, "groupBoxLabels").Controls.Cast<Label>().Select(l => l.Text).ToArray();
            Assert.Equal(new[] { "Shoes : - Boots", "Hats : - Cap" }, listed);
            Assert.Equal("Number of items :- 2/2", Find<Label>(dresser, "labelNumberOfItems").Text);
        }
    }
}
