using System.Collections.Generic;

namespace MsmsImportExport
{
    /// <summary>
    /// Links identifications to observed spectra and LC-MS features; one peptide may give several
    /// hits or none.
    /// </summary>
    public interface IMapPeptideIdentificationsToDataInProgenesis
    {
        /// <summary>
        ///     Given a peptide and protein match, determines which MSMS spectra and
        ///     LC-MS data features in Progenesis match the specified entries, and
        ///     returns a collection of PeptideSearchHits between the
        ///     identifications and these observed features.
        /// </summary>
        /// <param name="protein"></param>
        /// <param name="peptide"></param>
        /// <param name="score"></param>
        /// <returns></returns>
        IEnumerable<PeptideSearchHit> CreateSearchHitsFor(ProteinInformation protein, PeptideInformation peptide, double score);
    }
}
