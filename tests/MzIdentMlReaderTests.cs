/*
 * Tests MzIdentMlReader. Load takes a text reader and optional score names, and ReadHits yields
 * hits that export as titled hits, carrying a spectrum title, or as untitled hits carrying run,
 * feature, retention time, m/z and charge. The first test checks protein mass and description,
 * flanking residues, peptide mass and modifications. The second pins the exact error messages for
 * a result without a spectrum title, for input that is not XML, and for a root element in the
 * wrong namespace.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MsmsImportExport;
using Xunit;

namespace Tests
{
    public class MzIdentMlReaderTests
    {
        [Fact]
        public void ReadsThePassingItemsAsTitledAndUntitledHits()
        {
            List<IDictionary<string, object>> hits;
            using (var reader = new StreamReader(TestData.Path("search.mzid")))
            {
                // The titled hit's score 55.5 comes from one of the two score names given; the
                // untitled hit, with none of them, gets NaN.
                hits = TestData.Export(MzIdentMlReader.Load(reader, "MS-GF:RawScore", "Mascot:score").ReadHits());
            }

            Assert.Equal(new[] { "P1", "P2", "P2" }, hits.Values<string>("proteinAccession"));
            Assert.Equal(new[] { "Protein one", "", "" }, hits.Values<string>("proteinDescription"));
            // Protein mass is computed from the sequence GAK when one is given; the second
            // protein, which has none, gets -1.
            Assert.Equal(AminoAcidMass.MonoisotopicProteinMass("GAK"), hits[0].Get<double>("proteinMass"));
            Assert.Equal(-1.0, hits[1].Get<double>("proteinMass"));

            var titled = hits[0];
            Assert.Equal("run1.5.5.2", titled.Get<string>("queryTitle"));
            Assert.Equal(55.5, titled.Get<double>("proteinScore"));
            Assert.Equal('K', titled.Get<char>("precedingAA"));
            Assert.Equal('-', titled.Get<char>("followingAA"));
            // A missing flanking residue is exported as a space.
            Assert.Equal(' ', hits[1].Get<char>("precedingAA"));
            // Peptide mass is the molecular mass for m/z 350.19 at charge 2, compared to 6
            // decimals.
            Assert.Equal(new MassCharge(350.19, 2).MolecularMass, titled.Get<double>("peptideMass"), 6);
            var modifications = titled.Get<List<IDictionary<string, object>>>("modifications");
            // One modification is described by its mass delta as text and the other by name; their
            // positions are -1 and 3.
            Assert.Equal(new[] { "42.010565", "Oxidation (M)" }, modifications.Values<string>("modificationDescription"));
            Assert.Equal(new[] { -1, 3 }, modifications.Values<int>("modificationPosition"));

            var untitled = hits[2];
            // Untitled hits export no queryTitle key at all; their retention time is read in
            // minutes.
            Assert.False(untitled.ContainsKey("queryTitle"));
            Assert.Equal("Run2", untitled.Get<string>("exactRunName"));
            Assert.Equal("F7", untitled.Get<string>("featureId"));
            Assert.Equal(TimeSpan.FromMinutes(12.5), untitled.Get<TimeSpan>("retentionTime"));
            Assert.Equal(400.5, untitled.Get<double>("mz"));
            Assert.Equal(3, untitled.Get<int>("z"));
            Assert.True(double.IsNaN(untitled.Get<double>("proteinScore")));
            Assert.Equal("Heavy K (K)", untitled.Get<List<IDictionary<string, object>>>("modifications").Single().Get<string>("modificationDescription"));
        }

        [Fact]
        public void RejectsFilesItCannotRead()
        {
            const string noTitle =
                "<MzIdentML xmlns='http://psidev.info/psi/pi/mzIdentML/1.1'><SequenceCollection/><DataCollection><AnalysisData><SpectrumIdentificationList>" +
                "<SpectrumIdentificationResult/></SpectrumIdentificationList></AnalysisData></DataCollection></MzIdentML>";
            // A spectrum result without a title fails with this message once Load and ReadHits
            // have run.
            var error = Assert.Throws<InvalidOperationException>(() => MzIdentMlReader.Load(new StringReader(noTitle)).ReadHits());
            Assert.Equal("Could not find Spectrum title", error.Message);

            // Input that is not XML already fails in Load.
            error = Assert.Throws<InvalidOperationException>(() => MzIdentMlReader.Load(new StringReader("not xml")));
            Assert.Equal("This is not a valid xml file", error.Message);

            // A root MzIdentML in the 1.0 namespace counts as missing.
            error = Assert.Throws<InvalidOperationException>(() => MzIdentMlReader.Load(new StringReader("<MzIdentML xmlns='http://psidev.info/psi/pi/mzIdentML/1.0'><SequenceCollection/></MzIdentML>")));
            Assert.Equal("Xml element <MzIdentML> is missing", error.Message);
        }
    }
}
