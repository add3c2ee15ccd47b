/*
 * Maps a peptide identification onto matched MSe-derived MGF entries. Each entry supplies a run
 * name, feature ID, retention time and m/z-charge, which locate the untitled hit.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace MsmsImportExport
{
    public class MatchedMseDerivedMgfEntries : IMapPeptideIdentificationsToDataInProgenesis
    {
        public MatchedMseDerivedMgfEntries(IEnumerable<MseDerivedMgfEntry> matchedEntries)
        {
            MatchedEntries = matchedEntries;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IEnumerable<MseDerivedMgfEntry> MatchedEntries { get; private set; }

        public IEnumerable<PeptideSearchHit> CreateSearchHitsFor(ProteinInformation protein, PeptideInformation peptide, double score)
        {
            // Deferred Select: each enumeration creates one new hit per matched entry.
            return MatchedEntries.Select(entry => new UntitledPeptideSearchHit(protein, peptide, score, entry.RunName,
                                                                               entry.FeatureId, entry.RetentionTime,
                                                                               entry.MassCharge));
        }
    }
}
