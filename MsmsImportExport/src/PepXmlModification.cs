using System.Globalization;

namespace MsmsImportExport
{
    /// <summary>
    /// Contains a modification as defined in the pepXml file format.
    /// </summary>
    public class PepXmlModification
    {
        private readonly PepXmlModificationId id;
        private readonly double modifiedMass;
        private readonly string description;

        /// <summary>
        /// Gets the modified mass.
        /// </summary>
        /// <value>The modified mass.</value>
        public double ModifiedMass {
            get { return modifiedMass; }
        }

        public PepXmlModification(PepXmlModificationId id, double massDifference, double modifiedMass, string description) {
            this.id = id;
            this.modifiedMass = modifiedMass;
            // The description is fixed at construction; an empty description is replaced by a
            // generated one.
            this.description = GenerateDescription(id.Site, massDifference, description);
        }

        /// <summary>
        /// Gets the ID of the modification as a string.  This should be unique for each modification.
        /// </summary>
        public PepXmlModificationId Id {
            get { return id; }
        }

        public string Description {
            get { return description; }
        }

        private static string GenerateDescription(string site, double massDifference, string description) {
            // The pepXml file format does not actually require a description, but it is
            // useful elsewhere to have something like X+234.56 or K-132.45.
            string desc = description;
            if (string.IsNullOrEmpty(description)) {
                // Up to four decimals with an explicit sign, e.g. site "K" and 15.99491 give
                // "K+15.9949"; trailing zeros are dropped.
                desc = string.Format(CultureInfo.InvariantCulture, "{0}{1:+.####;-.####}", site, massDifference);
            }
            return desc;
        }
    }
}
