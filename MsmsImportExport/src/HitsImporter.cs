/*
 * Reads hit dictionaries from a list of files through an injected reader. It opens each file
 * read-only, converts every hit to export format, and gathers all files' results into one list.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MsmsImportExport
{
    public class HitsImporter
    {
        private readonly IHitsReader hitsReader;

        public HitsImporter(IHitsReader hitsReader)
        {
            this.hitsReader = hitsReader;
        }

        public IEnumerable<IDictionary<string, object>> Import(IEnumerable<string> files)
        {
            var results = new List<IDictionary<string, object>>();
            foreach(var file in files)
            {
                try
                {
                    // FileShare.Read still lets other processes read the file while it is open.
                    using (var fileStream = new FileInfo(file).Open(System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                    using (var fileReader = new StreamReader(fileStream))
                    {
                        // ToList forces every hit to be read and converted while the stream is
                        // still open. A SkipFileException thrown partway through therefore adds
                        // nothing from that file.
                        results.AddRange(hitsReader.ReadHits(fileReader).Select(h => h.ToExportFormat()).ToList());
                    }
                }
                catch (SkipFileException)
                {
                    //not meant for this provider
                }
            }
            // Any exception other than SkipFileException propagates, and results gathered from
            // earlier files are lost.
            return results;
        }
    }
}
