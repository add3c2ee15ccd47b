namespace MsmsImportExport
{
    /// <summary>
    /// Identifies a modification by its site and its mass rounded to a whole number, so masses that
    /// differ only in their decimals compare equal and share a hash code.
    /// </summary>
    public struct PepXmlModificationId: System.IEquatable<PepXmlModificationId>
    {
        private readonly string site;
        /// <summary>
        /// The nearest integer to the modified mass is the only mass kept, so the exact value
        /// cannot be recovered from an id.
        /// </summary>
        private readonly int approximateModifiedMass;

        public PepXmlModificationId(string site, int approximateModifiedMass)
        {
            this.site = site;
            this.approximateModifiedMass = approximateModifiedMass;
        }

        public string Site{
            get {
                return site;
            }
        }

        public static PepXmlModificationId AminoAcidModificationId(char aminoAcid, double modifiedMass)
        {
            // System.Math.Round uses banker's rounding, so 147.035 becomes 147, 146.5 becomes 146
            // and 147.5 becomes 148.
            return new PepXmlModificationId(new string(aminoAcid,1), (int) (System.Math.Round(modifiedMass)));
        }

        public static PepXmlModificationId NTerminusId(double modifiedMass)
        {
            // The terminus ids use fixed multi-character site names, which a single-character
            // amino-acid site can never equal.
            return new PepXmlModificationId("nTerm", (int) (System.Math.Round(modifiedMass)));
        }

        public static PepXmlModificationId CTerminusId(double modifiedMass)
        {
            return new PepXmlModificationId("cTerm", (int) (System.Math.Round(modifiedMass)));
        }
        #region Overrides of ValueType

        public override bool Equals(object obj)
        {
            // Null and boxed values of any other type are never equal to this id.
            if (obj == null || !(obj is PepXmlModificationId))
            {
                return false;
            }
            PepXmlModificationId other = (PepXmlModificationId)obj;
            return this.site == other.site && this.approximateModifiedMass == other.approximateModifiedMass;
        }

        public override int GetHashCode()
        {
            // The hash combines the same two fields that Equals compares, so equal ids hash alike.
            return site.GetHashCode() ^ approximateModifiedMass.GetHashCode();
        }
        public static bool operator == (PepXmlModificationId one, PepXmlModificationId two)
        {
            // This call resolves to the strongly typed Equals, so the comparison does not box
            // either value.
            return one.Equals(two);
        }
        public static bool operator !=(PepXmlModificationId one, PepXmlModificationId two)
        {
            return !one.Equals(two);
        }
        #endregion

        #region Implementation of IEquatable<PepXmlModificationId>

        public bool Equals(PepXmlModificationId other)
        {
            return site == other.site && approximateModifiedMass == other.approximateModifiedMass;
        }
        #endregion
    }
}
