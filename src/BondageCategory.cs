namespace Dresser
{
    /// <summary>
    /// One category, serialized to and from Categories.xml. A session factor of 0 means the
    /// master factor of Settings.xml applies; location (0,0) means the box sits in the side panel.
    /// </summary>
    public class BondageCategory
    {
        public string Name { get; set; }

        public int LightSessionFactor { get; set; }

        public int MediumSessionFactor { get; set; }

        public int HeavySessionFactor { get; set; }

        public int xLocation { get; set; }

        public int yLocation { get; set; }

        public bool MarkedForDeletion { get; set; }
    }
}
