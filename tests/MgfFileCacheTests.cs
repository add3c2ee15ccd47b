/*
 * Exercises an MGF file cache that gets each file's stream from an asker callback, reads the entry
 * titles to decide between an MS/MS-derived and an MSE-derived file, and returns the typed file or
 * null. The typed files are then matched against one pepXML spectrum query and search hit, and the
 * matches are exported as hit dictionaries. The second test pins the caching rule: a file name is
 * asked for once, a different directory does not trigger a new request, and null outcomes are
 * remembered as well. The cache also needs a seekable stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using MsmsImportExport;
using Xunit;

namespace Tests
{
    public class MgfFileCacheTests
    {
        /// <summary>
        /// Test double that records each requested name, in call order, before delegating to the
        /// supplied open function, so tests can count how often the cache asked.
        /// </summary>
        private class AskForMgfFile : IAskForMgfFile
        {
            private readonly Func<string, Stream> open;

            public AskForMgfFile(Func<string, Stream> open)
            {
                this.open = open;
            }

            public List<string> Asked { get; } = new List<string>();

            public Stream Open(string targetFileName)
            {
                Asked.Add(targetFileName);
                return open(targetFileName);
            }
        }

        /// <summary>
        /// Reports CanSeek as false so the cache's need to seek can be exercised.
        /// </summary>
        private class UnseekableStream : MemoryStream
        {
            public override bool CanSeek => false;
        }

        private static readonly XNamespace PepXml = "http://regis-web.systemsbiology.net/pepXML";

        // Neutral mass 1001.465447 at charge 2 is m/z 501.74.
        private static readonly PeaksPepXmlSpectrumQuery Query = new PeaksPepXmlSpectrumQuery(new XElement(PepXml + "spectrum_query",
            new XAttribute("spectrum", "q"), new XAttribute("start_scan", 100), new XAttribute("end_scan", 100),
            new XAttribute("assumed_charge", 2), new XAttribute("precursor_neutral_mass", 1001.465447)));

        /// <summary>
        /// The hit's preceding 'R' and following '-' residues are the values the titled-hit
        /// assertions expect to see passed through unchanged; only xcorr is named as a score.
        /// </summary>
        private static readonly PepXmlSearchHit SearchHit = new PepXmlSearchHit(new XElement(PepXml + "search_hit",
            new XAttribute("peptide", "PEPTIDEK"), new XAttribute("protein", "P1"), new XAttribute("peptide_prev_aa", "R"), new XAttribute("peptide_next_aa", "-")),
            new[] { "xcorr" }, PepXmlModificationTable.Default);

        /// <summary>
        /// Asks the file for entries matching the shared query and hit, then builds hits for the
        /// primary protein with protein score 2.5, the value later asserted as proteinScore.
        /// </summary>
        private static List<IDictionary<string, object>> HitsFor(IMgfFile file)
        {
            var peptide = new PeptideInformation(SearchHit.Sequence, SearchHit.Modifications, SearchHit.PeptideMass);
            return TestData.Export(file.GetMatchingMgfEntries(Query, SearchHit).CreateSearchHitsFor(SearchHit.PrimaryProtein, peptide, 2.5));
        }

        /// <summary>
        /// A MemoryStream is seekable, so inline MGF text passes the cache's seek requirement.
        /// </summary>
        private static Stream Text(string text)
        {
            return new MemoryStream(Encoding.ASCII.GetBytes(text));
        }

        [Fact]
        public void MatchesMsmsDerivedEntriesAsTitledHitsAndMseDerivedEntriesAsUntitledHits()
        {
            var cache = new MgfFileCache(new AskForMgfFile(name => File.OpenRead(TestData.Path(name))));

            var msms = (MsmsDerivedMgfFile)cache.GetFile("msms.mgf");
            // Entries[1] is the second parsed entry; its run name keeps its inner dot and its
            // retention time arrives as a TimeSpan.
            var scaffold = msms.Entries[1];
            Assert.Equal(new object[] { "run.one", 101, 3, 400.2, TimeSpan.FromSeconds(61) },
                new object[] { scaffold.RunName, scaffold.ScanNumber, scaffold.Charge, scaffold.Mz, scaffold.RetentionTime });
            var titled = HitsFor(msms).Single();
            Assert.Equal("run1.100.100.2", titled.Get<string>("queryTitle"));
            Assert.Equal('R', titled.Get<char>("precedingAA"));
            Assert.Equal('-', titled.Get<char>("followingAA"));
            Assert.Equal(2.5, titled.Get<double>("proteinScore"));

            var mse = (MseDerivedMgfFile)cache.GetFile("mse.mgf");
            // The second entry's charge is kept negative rather than reduced to its magnitude.
            Assert.Equal(new[] { 2, -3 }, mse.Entries.Select(entry => entry.Charge));
            // MSE-derived hits carry no title, only run, feature id, retention time, m/z and z;
            // 501.74 is the m/z from the query's neutral mass at charge 2.
            var untitled = HitsFor(mse).Single();
            Assert.Equal("run2", untitled.Get<string>("exactRunName"));
            Assert.Equal("F12", untitled.Get<string>("featureId"));
            Assert.Equal(TimeSpan.FromSeconds(90), untitled.Get<TimeSpan>("retentionTime"));
            Assert.Equal(501.74, untitled.Get<double>("mz"));
            Assert.Equal(2, untitled.Get<int>("z"));

            // An entry with an empty TITLE is dropped, leaving only the scan-100 entry.
            var msmsWithBlankTitle = new MgfFileCache(new AskForMgfFile(name => Text(
                "BEGIN IONS\nTITLE=run1.100.100.2\nPEPMASS=501.74\nRTINSECONDS=60\nEND IONS\nBEGIN IONS\nTITLE=\nEND IONS\n")));
            Assert.Equal(100, ((MsmsDerivedMgfFile)msmsWithBlankTitle.GetFile("msms.mgf")).Entries.Single().ScanNumber);
            // The bracketed title yields feature F12, and the blank-title entry is again dropped.
            var mseWithBlankTitle = new MgfFileCache(new AskForMgfFile(name => Text(
                "BEGIN IONS\nTITLE=run2 (scan=3 feature=F12 rt=1.0)\nPEPMASS=501.74\nCHARGE=2+\nRTINSECONDS=90\nEND IONS\nBEGIN IONS\nTITLE=\nEND IONS\n")));
            Assert.Equal("F12", ((MseDerivedMgfFile)mseWithBlankTitle.GetFile("mse.mgf")).Entries.Single().FeatureId);
        }

        [Fact]
        public void GivesNoFileForAnUnrecognisedTitleOrNoChoiceAndAsksOnce()
        {
            // Only names ending in odd.mgf get a stream; any other name gets null, which stands
            // for no file chosen.
            var asker = new AskForMgfFile(name => name.EndsWith("odd.mgf") ? Text("BEGIN IONS\nTITLE=something odd\nEND IONS\n") : null);
            var cache = new MgfFileCache(asker);

            Assert.Null(cache.GetFile("odd.mgf"));
            // Same file name in another directory: the cached null is returned without asking
            // again, as the Asked check below shows.
            Assert.Null(cache.GetFile(Path.Combine("elsewhere", "odd.mgf")));
            Assert.Null(cache.GetFile("none.mgf"));
            Assert.Equal(new[] { "odd.mgf", "none.mgf" }, asker.Asked);

            var unseekable = new MgfFileCache(new AskForMgfFile(name => new UnseekableStream()));
            // A stream that cannot seek makes GetFile throw NotSupportedException.
            Assert.Throws<NotSupportedException>(() => unseekable.GetFile("any.mgf"));
        }
    }
}
