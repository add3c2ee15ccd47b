/*
 * Immutable pair of residue position and modified mass, built by PepXmlSearchHit with a 0-based
 * position before the modification table interprets it.
 */
namespace MsmsImportExport
{
    public class RawPepXmlAminoAcidModification
    {
        private readonly int position;
        private readonly double modifiedMass;

        public RawPepXmlAminoAcidModification(int position, double modifiedMass)
        {
            this.position = position;
            this.modifiedMass = modifiedMass;
        }

        public int Position
        {
            get { return position; }
        }

        public double ModifiedMass
        {
            get { return modifiedMass; }
        }
    }
}
