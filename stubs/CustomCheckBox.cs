// Stand-in for the outside control library SharpControls, which is not served here: a plain
// CheckBox under the name the main window uses, with nothing added.
using System.Windows.Forms;

namespace SharpControls
{
    public class CustomCheckBox : CheckBox
    {
    }
}
