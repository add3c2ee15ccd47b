/*
 * Parses an MGF file of dotted-title entries into a list up front; each match request filters that
 * list with the spectrum query and pairs the result with the search hit's flanking residues.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace MsmsImportExport
{
    public class MsmsDerivedMgfFile : IMgfFile
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public List<MsmsDerivedMgfEntry> Entries { get; } = new List<MsmsDerivedMgfEntry>();

        public MsmsDerivedMgfFile(StreamReader streamReader)
        {
            MsmsDerivedMgfEntry entry;
            do
            {
                entry = MsmsDerivedMgfEntryReader.ReadEntry(streamReader);
                if (entry != null) Entries.Add(entry);
            } while (entry != null);
        }

        public IMapPeptideIdentificationsToDataInProgenesis GetMatchingMgfEntries(IPepXmlSpectrumQuery spectrumQuery, IPepXmlSearchHit searchHit)
        {
            var preceding = searchHit.PreviousAminoAcid;
            var following = searchHit.FollowingAminoAcid;
            // The parallel filter is deferred, so Matches runs, possibly concurrently, only when
            // the result is enumerated.
            return new MatchedMsmsDerivedMgfEntries(Entries.AsParallel().Where(entry => spectrumQuery.Matches(entry)), preceding, following);
        }
    }
}
