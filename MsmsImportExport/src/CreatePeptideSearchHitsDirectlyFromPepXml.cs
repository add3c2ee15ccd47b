/*
 * Builds one titled search hit per pepXML search hit. The query title and flanking residues are
 * stored in instance state. Call SetContext first: before that, CreateSearchHits uses a null title
 * and ' ' for both flanking residues. Subclasses choose how the title is taken from the spectrum
 * query.
 */
using System.Collections.Generic;

namespace MsmsImportExport
{
    public abstract class CreatePeptideSearchHitsDirectlyFromPepXml : ICreatePeptideSearchHits
    {
        private char previousAminoAcidId = ' ';
        private char followingAminoAcidId = ' ';
        private string sequestConventionQueryTitle;

        protected abstract string ExtractSequestConventionQueryTitle(IPepXmlSpectrumQuery spectrumQueryElement);

        public void SetContext(IPepXmlSpectrumQuery spectrumQuery, IPepXmlSearchHit searchHit)
        {
            sequestConventionQueryTitle = ExtractSequestConventionQueryTitle(spectrumQuery);
            previousAminoAcidId = searchHit.PreviousAminoAcid;
            followingAminoAcidId = searchHit.FollowingAminoAcid;
        }

        /// <summary>
        /// Returns a single-element array built from whatever state the last SetContext call left
        /// behind.
        /// </summary>
        public IEnumerable<PeptideSearchHit> CreateSearchHits(ProteinInformation protein, PeptideInformation peptide, double score)
        {
            return new[] { new TitledPeptideSearchHit(protein, peptide, sequestConventionQueryTitle, score, previousAminoAcidId, followingAminoAcidId) };
        }
    }
}
