/*
 * Parses MGF files on request and keeps each result per file name. GetFile checks the cache, else
 * opens a stream through the selector; ReadMgfFile sniffs the title layout, rewinds, and builds
 * the matching parser while the reader is still open.
 */
using System.Collections.Generic;
using System.IO;

namespace MsmsImportExport
{
    public class MgfFileCache
    {
        public MgfFileCache(IAskForMgfFile mgfFileSelector)
        {
            this.mgfFileSelector = mgfFileSelector;
        }

        private static IMgfFile ReadMgfFile(Stream stream)
        {
            if (stream == null) return null;
            if (!stream.CanSeek) throw new System.NotSupportedException();

            using (var reader = new StreamReader(stream))
            {
                MgfQueryTitleVariant queryTitleVariant;
                try { queryTitleVariant = MgfQueryTitleSniffer.DeduceQueryTitleVariant(reader); }
                catch (SkipFileException)
                {
                    return null;
                }

                // The sniffer has already consumed lines, so the stream is rewound and the
                // reader's buffer dropped, else reading would resume from the old position; hence
                // seeking is required.
                stream.Seek(0, SeekOrigin.Begin);
                reader.DiscardBufferedData();
                switch (queryTitleVariant)
                {
                    case MgfQueryTitleVariant.OriginalSequestFormat:
                    case MgfQueryTitleVariant.ScaffoldFriendlySequestFormat:
                        // Both constructors read all entries before the using block disposes the
                        // stream.
                        return new MsmsDerivedMgfFile(reader);

                    case MgfQueryTitleVariant.MseDerivedFormat:
                        return new MseDerivedMgfFile(reader);

                    default:
                        throw new System.ArgumentOutOfRangeException();
                }
            }
        }

        public IMgfFile GetFile(string mgfFileName)
        {
            IMgfFile peakListFile;
            // Keyed by the bare file name, so paths differing only in directory share an entry; a
            // null result is cached too.
            if (cachedFiles.TryGetValue(Path.GetFileName(mgfFileName), out peakListFile))
            {
                return peakListFile;
            }

            peakListFile = ReadMgfFile(mgfFileSelector.Open(mgfFileName));
            cachedFiles[Path.GetFileName(mgfFileName)] = peakListFile;
            return peakListFile;
        }

        readonly IAskForMgfFile mgfFileSelector;
        readonly Dictionary<string, IMgfFile> cachedFiles = new Dictionary<string, IMgfFile>();
    }
}
