using System;
using System.Xml.Serialization;

namespace Dresser
{
    /// <summary>
    /// One item of the toy box, serialized to and from ToyBox.xml. Sorted by category, then name.
    /// </summary>
    public class BondageToy : IComparable<BondageToy>
    {
        public string Name { get; set; }

        public string Category { get; set; }

        public int Probability { get; set; }

        /// <summary>
        /// Given anew on every load, so it is not written to the file.
        /// </summary>
        [XmlIgnore]
        public string UniqueIdentifier { get; set; }

        public string ImageFile { get; set; }

        public bool MarkedForDeletion { get; set; }

        public int CompareTo(BondageToy other)
        {
            int byCategory = string.Compare(Category, other.Category, StringComparison.CurrentCulture);
            if (byCategory != 0)
            {
                return byCategory;
            }
            return string.Compare(Name, other.Name, StringComparison.CurrentCulture);
        }
    }
}
