/*
 * Tests PepXmlReader paired with StandardPepXmlInterpreter, which is given the score names to use.
 * Hits export with protein, peptide mass, flanking residues, score and modification descriptions;
 * without a search summary, modifications are described from their masses. Malformed XML fails
 * when the reader is constructed, while a wrong root element fails only on ReadHits. ReadHits can
 * report progress to a recorder and stop at a cancellation token.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using MsmsImportExport;
using Xunit;

namespace Tests
{
    public class PepXmlReaderTests
    {
        /// <summary>
        /// Keeps only the last progress value set, so assertions see the final state.
        /// </summary>
        private class ProgressRecorder : IRecordProgress
        {
            public double Progress { get; set; }
        }

        /// <summary>
        /// Two spectrum queries with one hit each, on proteins A and B, so progress moves in
        /// halves.
        /// </summary>
        private const string TwoQueries =
            "<msms_run_summary>" +
            "<spectrum_query spectrum='r.1.1.2' start_scan='1' end_scan='1' assumed_charge='2'><search_result><search_hit peptide='MK' protein='A'/></search_result></spectrum_query>" +
            "<spectrum_query spectrum='r.2.2.2' start_scan='2' end_scan='2' assumed_charge='2'><search_result><search_hit peptide='GK' protein='B'/></search_result></spectrum_query>" +
            "</msms_run_summary>";

        [Fact]
        public void ReadsAcceptedHitsWithTheirProteinsModificationsAndScores()
        {
            List<IDictionary<string, object>> hits;
            using (var reader = new StreamReader(TestData.Path("sequest.pep.xml")))
            {
                // xcorr is the only score name, and the asserted score 3.5 is read through it.
                hits = TestData.Export(new PepXmlReader(reader, new StandardPepXmlInterpreter(new[] { "xcorr" })).ReadHits());
            }

            Assert.Equal(new[] { "P1", "P2" }, hits.Values<string>("proteinAccession"));
            Assert.Equal(new[] { 5000.0, 0.0 }, hits.Values<double>("proteinMass"));
            // Both hits come from the same spectrum query, so they share title, score, peptide
            // mass and flanking residues.
            Assert.All(hits, hit =>
            {
                Assert.Equal("run1.100.100.2", hit.Get<string>("queryTitle"));
                Assert.Equal(3.5, hit.Get<double>("proteinScore"));
                Assert.Equal(1001.46, hit.Get<double>("peptideMass"));
                Assert.Equal('K', hit.Get<char>("precedingAA"));
                Assert.Equal('A', hit.Get<char>("followingAA"));
            });
            var modifications = hits[1].Get<List<IDictionary<string, object>>>("modifications");
            // The three descriptions cover an N-terminal mass, a named modification and a residue
            // plus a mass delta.
            Assert.Equal(new[] { "nTerm+42.0106", "Oxidation (M)", "K+32.01" }, modifications.Values<string>("modificationDescription"));
        }

        [Fact]
        public void WithoutASearchSummaryModificationsAreDescribedFromTheirMasses()
        {
            // This run summary has no search_summary, so no named modification definitions are
            // available.
            var runSummary =
                "<msms_run_summary><spectrum_query spectrum='r.1.1.2' start_scan='1' end_scan='1' assumed_charge='2'><search_result>" +
                "<search_hit peptide='MK' protein='P'><modification_info mod_cterm_mass='18.0'><mod_aminoacid_mass position='1' mass='147.0354'/></modification_info></search_hit>" +
                "</search_result></spectrum_query></msms_run_summary>";
            var hit = TestData.Export(new PepXmlReader(TestData.PepXml(runSummary), new StandardPepXmlInterpreter(new[] { "xcorr" })).ReadHits()).Single();

            var modifications = hit.Get<List<IDictionary<string, object>>>("modifications");
            // 147.0354 is the modified methionine; less methionine's residue mass of about
            // 131.0405, it leaves the 15.99 in M+15.99.
            Assert.Equal(new[] { "M+15.99", "C-term (+1.00)" }, modifications.Values<string>("modificationDescription"));
            // pepXML position 1 becomes 0, and the C-terminal modification sits at 2, the length
            // of MK.
            Assert.Equal(new[] { 0, 2 }, modifications.Values<int>("modificationPosition"));
            // With no score attribute the score is NaN, and with no peptide_prev_aa the preceding
            // residue is a space.
            Assert.True(double.IsNaN(hit.Get<double>("proteinScore")));
            Assert.Equal(' ', hit.Get<char>("precedingAA"));
        }

        [Fact]
        public void RejectsDocumentsThatAreNotPepXml()
        {
            var wrongRoot = new PepXmlReader(new StringReader("<mzXML/>"), new StandardPepXmlInterpreter(new string[0]));
            // A wrong root is reported by ReadHits, not by the constructor.
            var error = Assert.Throws<InvalidOperationException>(() => wrongRoot.ReadHits());
            Assert.Equal("Xml document is not a valid (m)MSMS file. Xml root element must be <msms_pipeline_analysis>", error.Message);

            // Unclosed XML fails in the constructor, with the XmlException kept as the inner
            // exception.
            var malformed = Assert.Throws<InvalidOperationException>(() => new PepXmlReader(new StringReader("<msms_pipeline_analysis>"), new StandardPepXmlInterpreter(new string[0])));
            Assert.IsType<XmlException>(malformed.InnerException);
        }

        [Fact]
        public void RecordsProgressAndStopsEarlyWhenCancelled()
        {
            var progress = new ProgressRecorder();
            // Progress is asserted after Count has enumerated every hit.
            var all = new PepXmlReader(TestData.PepXml(TwoQueries), new StandardPepXmlInterpreter(new string[0])).ReadHits(progress, CancellationToken.None);
            Assert.Equal(2, all.Count());
            Assert.Equal(1.0, progress.Progress);

            // With a token that is already cancelled, reading stops after the first query: only
            // protein A comes back and progress ends at 1 of 2 queries, 0.5.
            var cancelled = new PepXmlReader(TestData.PepXml(TwoQueries), new StandardPepXmlInterpreter(new string[0])).ReadHits(progress, new CancellationToken(true));
            Assert.Equal("A", cancelled.Single().Protein.Accession);
            Assert.Equal(0.5, progress.Progress);
        }
    }
}
