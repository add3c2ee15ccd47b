/*
 * Tests two ways of reading several search-result files. HitsImporter runs a PEAKS pepXML reader
 * over two pepXML files and yields their hits in file order. MultiFileReader builds one reader per
 * file name through a factory, collects all hits, drops any file whose reader throws
 * SkipFileException, and rescales each file's progress into a share of the whole run; Cancel then
 * clears the collected hits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using MsmsImportExport;
using Xunit;

namespace Tests
{
    public class MultipleFileReadingTests
    {
        /// <summary>
        /// Fake reader that yields one hit per progress step (0.5, then 1.0) and raises
        /// ProgressUpdated before each hit; for skip.xml it throws at the second step, after one
        /// hit has already been yielded.
        /// </summary>
        private class SearchResultsFile : IReadSearchResultsFile
        {
            private readonly FileInfo file;

            public SearchResultsFile(FileInfo file)
            {
                this.file = file;
            }

            public event EventHandler ProgressUpdated;

            public double Progress { get; private set; }

            public IEnumerable<PeptideSearchHit> Read(CancellationToken cancellationState)
            {
                foreach (var progress in new[] { 0.5, 1.0 })
                {
                    if (file.Name == "skip.xml" && progress == 1.0)
                    {
                        throw new SkipFileException();
                    }
                    Progress = progress;
                    ProgressUpdated?.Invoke(this, EventArgs.Empty);
                    // The protein accession is set to the file name so each hit shows which file
                    // it came from.
                    yield return new TitledPeptideSearchHit(new ProteinInformation(file.Name, "", 0), new PeptideInformation("K", 0), "t.1.1.1", progress, ' ', ' ');
                }
            }

            public void Dispose()
            {
            }
        }

        [Fact]
        public void HitsImporterReadsEachFileWithThePeaksScoreNames()
        {
            var importer = new HitsImporter(new PeaksPepXmlReader(new CreatePeptideSearchHitsFromVerbatimPepXmlQueryTitle()));
            var hits = importer.Import(new[] { TestData.Path("sequest.pep.xml"), TestData.Path("mascot.pep.xml") }).ToList();

            Assert.Equal(new[] { "P1", "P2", "P9" }, hits.Values<string>("proteinAccession"));
            Assert.Equal(new[] { "run1.100.100.2", "run1.100.100.2", "run2.7.7.3" }, hits.Values<string>("queryTitle"));
            Assert.Equal(3.5, hits[0].Get<double>("proteinScore"));
            // The third hit's proteinScore is NaN, so a hit with no score found is exported as NaN
            // rather than missing the key.
            Assert.True(double.IsNaN(hits[2].Get<double>("proteinScore")));
        }

        [Fact]
        public void MultiFileReaderReadsAllFilesSkipsAndReportsProgressAsAShareOfAllFiles()
        {
            var reader = new MultiFileReader(file => new SearchResultsFile(file), new[] { "a.xml", "skip.xml", "b.xml" });
            var progress = new List<double>();
            reader.ProgressUpdated += (sender, args) => progress.Add(args.ProgressComplete);
            reader.ReadFiles();

            // skip.xml's first hit is absent, so a skipped file contributes no hits even after it
            // has yielded some.
            Assert.Equal(new[] { "a.xml", "a.xml", "b.xml", "b.xml" }, reader.Hits.Values<string>("proteinAccession"));
            // Each of the three files is one third: a gives 0.5/3 and 1/3; skip.xml gives 1/3 +
            // 0.5/3 = 1.5/3 and then throws; b starts at 2/3, giving 2.5/3 and 1.0.
            Assert.Equal(new[] { 0.5 / 3, 1.0 / 3, 1.5 / 3, 2.5 / 3, 1.0 }, progress);

            // Cancelling after the read sets Hits to null.
            reader.Cancel(this, EventArgs.Empty);
            Assert.Null(reader.Hits);
        }
    }
}
