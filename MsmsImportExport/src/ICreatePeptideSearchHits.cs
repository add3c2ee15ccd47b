using System.Collections.Generic;

namespace MsmsImportExport
{
    /// <summary>
    /// Call SetContext before CreateSearchHits, since the hits are built from the stored query and
    /// hit context.
    /// </summary>
    public interface ICreatePeptideSearchHits
    {
        /// <summary>
        ///     Sets the precursor charge, scan numbers and retention times along with
        ///     the start/stop, precursor and fragment tolerance of the peptide search.
        /// </summary>
        /// <param name="spectrumQuery"></param>
        /// <param name="searchHit"></param>
        void SetContext(IPepXmlSpectrumQuery spectrumQuery, IPepXmlSearchHit searchHit);

        /// <summary>
        ///     Gets the matching MGF entries, if any can be found, and returns an enumeration
        ///     of possible peptide search hits for this identification.
        /// </summary>
        /// <param name="protein"></param>
        /// <param name="peptide"></param>
        /// <param name="score"></param>
        /// <returns></returns>
        IEnumerable<PeptideSearchHit> CreateSearchHits(ProteinInformation protein, PeptideInformation peptide, double score);
    }
}
