namespace Dresser
{
    /// <summary>
    /// The offset of a row in the two-column layouts of the Settings window.
    /// </summary>
    public class Pad
    {
        public int x;
        public int y;
    }
}
