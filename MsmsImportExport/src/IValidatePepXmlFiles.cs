using System.Collections.Generic;

namespace MsmsImportExport
{
    /// <summary>
    /// Ensures that the computed masses on peptide sequences matches the masses reported in pepXml output.
    /// Enables caller to translate the input masses, if those masses refer to a mod type not present in the UniMod database.
    /// </summary>
    public interface IValidatePepXmlFiles
    {
        /// <summary>
        /// Throws a DataFormatException if the neutral mass computed on the peptide sequence
        /// with the specified modifications does not match the neutral mass from pepXml, allowing
        /// for a small amount of error in either value. Additionally, if no mods are found but
        /// the delta between the peptide mass and the mass of the peptide-sequence is exactly one proton,
        /// upgrades the peptide to the modified peptide. This is a case that occurs in 4700 Maldi Spot Review
        /// projects but not in other projects.
        /// </summary>
        /// <param name="peptideSequence"></param>
        /// <param name="modifications"></param>
        /// <param name="neutralMassFromPepXml"></param>
        /// <returns>Either neutralMassFromPepXml or neutralMassFromPepXml plus a proton</returns>
        double ValidateNeutralMass(string peptideSequence, IEnumerable<PeptideModificationWithMass> modifications, double neutralMassFromPepXml);

        /// <summary>
        /// Checks a terminal modification mass from pepXML against the known terminus mass and
        /// returns the value to use.
        /// </summary>
        double ValidateModifiedTerminusMass(AminoAcidMass.Terminus terminus, double massFromPepXml);

        /// <summary>
        /// Turns raw pepXML residue modifications into modifications with masses, looked up in the
        /// given table; the positions refer to peptideSequence.
        /// </summary>
        IEnumerable<PeptideModificationWithMass> ValidateAminoAcidModifications(string peptideSequence, IEnumerable<RawPepXmlAminoAcidModification> modificationsFromPepXml, PepXmlModificationTable modificationTable);
    }
}
