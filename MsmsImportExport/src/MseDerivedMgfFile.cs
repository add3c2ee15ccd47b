/*
 * Parses an MGF file of feature-based entries into a list up front, then answers match requests by
 * filtering that list with the spectrum query.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace MsmsImportExport
{
    public class MseDerivedMgfFile : IMgfFile
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public List<MseDerivedMgfEntry> Entries { get; } = new List<MseDerivedMgfEntry>();

        public MseDerivedMgfFile(StreamReader streamReader)
        {
            MseDerivedMgfEntry entry;
            do
            {
                entry = MseDerivedMgfEntryReader.ReadEntry(streamReader);
                if (entry != null) Entries.Add(entry);
            } while (entry != null);
        }

        public IMapPeptideIdentificationsToDataInProgenesis GetMatchingMgfEntries(IPepXmlSpectrumQuery spectrumQuery, IPepXmlSearchHit searchHit)
        {
            // The parallel filter is lazy, so Matches may run concurrently on several threads
            // whenever the result is enumerated.
            return new MatchedMseDerivedMgfEntries(Entries.AsParallel().Where(entry => spectrumQuery.Matches(entry)));
        }
    }
}
