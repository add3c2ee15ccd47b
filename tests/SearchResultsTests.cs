/*
 * Tests the search-results model and its export. SearchResultsBuilder derives precursor and
 * fragment tolerances in daltons from the hits' largest errors, files one database per FASTA path,
 * and files modification definitions as fixed, variable or both. MsmsSearchResults exports
 * metadata, databases, fixed mods, variable mods, tolerance and hits in that order, whatever order
 * they were added in. Metadata records export only the fields they have. Mascot names map to
 * enzymes and dissociation methods, MsmsFiltering reads its own parameters, and
 * HasMissingSearchTitle is checked across hits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using ControlledVocabulary;
using MsmsImportExport;
using MsmsImportExport.Metadata;
using Pritelio.Lcms.Search;
using Xunit;

namespace Tests
{
    public class SearchResultsTests
    {
        private static readonly ProteinInformation Protein = new ProteinInformation("P1", "Protein one", 5000);
        private static readonly PeptideInformation Peptide = new PeptideInformation("PEPTIDEK", 927.45);

        /// <summary>
        /// Builds an untitled hit with the shared protein and peptide, the given precursor mass
        /// error in daltons and the given fragment ions.
        /// </summary>
        private static UntitledPeptideSearchHitWithExactRunName UntitledHit(double massErrorDaltons, params FragmentIon[] ions)
        {
            return new UntitledPeptideSearchHitWithExactRunName(Protein, Peptide, 1, "run", "F1", TimeSpan.FromMinutes(1),
                new MassCharge(464.7, 2), new SequenceMatch(ions), massErrorDaltons);
        }

        /// <summary>
        /// Only the description varies, so the definitions in the filing test are told apart by it.
        /// </summary>
        private static PeptideModificationDefinition Definition(string description)
        {
            return new PeptideModificationDefinition(description, 57.021464, new[] { 'C' }, "UNIMOD:4", "Carbamidomethyl", 1);
        }

        [Fact]
        public void BuildsToleranceInDaltonsFromTheLargestErrors()
        {
            var builder = new SearchResultsBuilder();
            // Fragment ions with ExpectedMass 0 or Mass 0 are ignored; otherwise the 50 and 300 Da
            // gaps would set the tolerance.
            builder.AddPeptideHits(new[]
            {
                UntitledHit(-0.02, new FragmentIon { ExpectedMass = 100, Mass = 100.01f }, new FragmentIon { ExpectedMass = 0, Mass = 50 }),
                UntitledHit(0.01, new FragmentIon { ExpectedMass = 200, Mass = 199.95f }, new FragmentIon { ExpectedMass = 300, Mass = 0 })
            });
            var results = (SearchResults)builder.Build();

            Assert.Equal(2, results.PeptideHits.Count());
            // Precursor tolerance is the largest absolute error: |-0.02| beats 0.01.
            Assert.Equal(0.02, results.PrecursorTolerance.Value, 6);
            // Fragment errors are |100.01 - 100| = 0.01 and |199.95 - 200| = 0.05, so 0.05; only 4
            // decimals are compared because Mass is a float.
            Assert.Equal(0.05, results.FragmentTolerance.Value, 4);
            Assert.Equal("UO:0000221", results.FragmentTolerance.UOUnitAccession);
            Assert.Equal("dalton", results.FragmentTolerance.UOUnitName);

            // With no hits there are no errors, so both tolerances stay null.
            var empty = (SearchResults)new SearchResultsBuilder().Build();
            Assert.Null(empty.PrecursorTolerance);
            Assert.Null(empty.FragmentTolerance);
        }

        [Fact]
        public void FilesOneDatabasePerFastaFileAndEachModificationDefinitionOnce()
        {
            var builder = new SearchResultsBuilder();
            // Repeating the same FASTA path returns the same database object; a different path
            // gets a new one.
            var human = builder.GetDatabaseForFastaFileName("db/human.fasta");
            Assert.Same(human, builder.GetDatabaseForFastaFileName("db/human.fasta"));
            Assert.NotSame(human, builder.GetDatabaseForFastaFileName("db/mouse.fasta"));
            var export = ((ProteinSequenceDatabase)human).ToExportFormat();
            // The name is the file name without directory or extension, and the location is the
            // path as given.
            Assert.Equal(new object[] { "SearchDatabase", "human", "db/human.fasta", "MS:1001348", "FASTA format" },
                new[] { export["type"], export["name"], export["location"], export["format"], export["formatName"] });

            // The first call creates the definition through the factory; a later lookup by
            // description alone returns the same instance.
            var fixedOnly = builder.GetPeptideModificationDefinition("fixed", () => Definition("fixed"), addAsFixed: true);
            Assert.Same(fixedOnly, builder.GetPeptideModificationDefinition("fixed"));
            // Filed as both fixed and variable, the same instance appears in both lists.
            var both = builder.GetPeptideModificationDefinition("both", () => Definition("both"), true, true);
            builder.GetPeptideModificationDefinition("variable", () => Definition("variable"), addAsVariable: true);
            // Asked for without filing it as fixed or variable, the result is null.
            Assert.Null(builder.GetPeptideModificationDefinition("unfiled", () => Definition("unfiled")));

            var results = (SearchResults)builder.Build();
            Assert.Equal(2, results.Databases.Count);
            // Each list keeps the order in which definitions were filed.
            Assert.Equal(new[] { "fixed", "both" }, results.FixedModifications.Select(m => m.Description));
            Assert.Equal(new[] { "both", "variable" }, results.VariableModifications.Select(m => m.Description));
            Assert.Same(both, results.VariableModifications.First());
        }

        [Fact]
        public void ExportsMetadataDatabasesModificationsTolerancesAndHitsInThatOrder()
        {
            // Parts are added in an order different from the export order, so the assertion below
            // shows the export sorts them by kind.
            var results = new MsmsSearchResults { PrecursorTolerance = new MassTolerance(0.5, Unit.Daltons) };
            results.AddPeptideHits(new[] { new TitledPeptideSearchHit(Protein, Peptide, "run.1.1.2", 30, 'K', 'A') });
            results.AddVariableModifications(new[] { new PeptideModificationDefinition("Oxidation (M)", 15.994915, new[] { 'M' }, null, null) });
            results.AddFixedModifications(new[] { Definition("Carbamidomethyl (C)") });
            results.Databases.Add(new ProteinSequenceDatabase("human.fasta", PsiMs.FastaFormat));
            results.AddMetadata(new AnalysisSoftware("AS1", "Mascot", "2.5", "http://software.example", "C1", (PsiMs)1001207));

            var records = results.ToExportFormat().ToList();
            // The hit record has no type key, so the default null is read for it.
            Assert.Equal(new object[] { "AnalysisSoftware", "SearchDatabase", "FixedMod", "VariableMod", "PrecursorTolerance", null },
                records.Select(r => r.Get<object>("type", null)));
            // The accession cast from a number is exported as that number.
            Assert.Equal(1001207, records[0]["accession"]);
            // The residue array is exported as the string "C".
            Assert.Equal(new object[] { "Carbamidomethyl (C)", 57.021464, "C", "UNIMOD:4", "Carbamidomethyl", 1 },
                new[] { "description", "massDelta", "residues", "accession", "name", "specificity" }.Select(key => records[2][key]));
            // A null accession on the variable modification leaves the key out.
            Assert.False(records[3].ContainsKey("accession"));
            Assert.Equal(new object[] { 0.5, "UO:0000221", "dalton" }, new[] { "value", "accession", "name" }.Select(key => records[4][key]));
            Assert.Equal("run.1.1.2", records[5]["queryTitle"]);
        }

        [Fact]
        public void MetadataExportsOnlyTheFieldsItHas()
        {
            // The empty Email is left out along with the fields never set, so only three keys
            // remain.
            var person = new Audit("Person", "P1") { Name = "Ann", Email = "" }.ToExportFormat();
            Assert.Equal(new[] { "type", "id", "name" }, person.Keys);

            var named = new AdditionalSearchParameter("peptide_mass_tolerance", 10).ToExportFormat();
            Assert.Equal(new object[] { "AdditionalSearchParameter", "peptide_mass_tolerance", 10 }, named.Values);
            // Built from a term, the parameter exports the term's name and accession, and the null
            // value is dropped.
            var term = new AdditionalSearchParameter(PsiMs.FastaFormat, null).ToExportFormat();
            Assert.Equal(new object[] { "AdditionalSearchParameter", "FASTA format", 1001348 }, term.Values);

            var filter = new DatabaseFilter(PsiMs.FastaFormat);
            filter.Include(PsiMs.Trypsin, "HUMAN");
            // An exclude with a default accession exports only its value, with no
            // exclude0_accession key.
            filter.Exclude(default(PsiMs), "decoy");
            // Includes and excludes export as counts plus indexed keys starting at 0.
            Assert.Equal(new Dictionary<string, object>
            {
                { "type", "DatabaseFilter" }, { "filterAccession", 1001348 }, { "includes", 1 }, { "excludes", 1 },
                { "include0_accession", 1001251 }, { "include0_value", "HUMAN" }, { "exclude0_value", "decoy" }
            }, filter.ToExportFormat());

            Assert.Equal(new object[] { "SourceFile", 1001348, "search.dat" }, new SourceFile(PsiMs.FastaFormat, "search.dat").ToExportFormat().Values);
        }

        [Fact]
        public void MascotNamesGiveEnzymesAndDissociationMethods()
        {
            // The regex splits after K or R unless P follows.
            var trypsin = Enzyme.FromMascot("trypsin", 2);
            Assert.Equal(PsiMs.Trypsin, trypsin.Accession);
            Assert.Equal("(?<=[KR])(?!P)", trypsin.Regex);
            Assert.Equal(new object[] { "Enzyme", "trypsin", 2, 1001251, "(?<=[KR])(?!P)" }, trypsin.ToExportFormat().Values);
            // For Formic_acid the split falls on either side of D.
            Assert.Equal("((?<=D))|((?=D))", Enzyme.FromMascot("Formic_acid", 0).Regex);

            var unknown = Enzyme.FromMascot("Pronase", 1).ToExportFormat();
            // An unmapped enzyme exports no accession or regex.
            Assert.Equal(new[] { "type", "name", "missedCleavages" }, unknown.Keys);

            Assert.Equal(MetadataImportNode.DissociationMethod.Method.LOW_ENERGY_CID, DissociationMethod.FromMascot("ESI-TRAP").Method);
            // An unmapped name gives UNKNOWN but keeps the name in the export.
            var other = DissociationMethod.FromMascot("MALDI-TOF-PSD");
            Assert.Equal(new object[] { "DissociationMethod", "MALDI-TOF-PSD", MetadataImportNode.DissociationMethod.Method.UNKNOWN }, other.ToExportFormat().Values);
        }

        [Fact]
        public void MsmsFilteringReadsItsOwnSearchParameters()
        {
            // MoveToContent positions the reader on the parameter element, where TryRead starts.
            Func<string, XmlReader> parameter = xml =>
            {
                var reader = XmlReader.Create(new StringReader(xml));
                reader.MoveToContent();
                return reader;
            };
            var filtering = new MsmsFiltering();
            Assert.True(filtering.TryRead(parameter("<p name='__maxfragmentcount'>50</p>")));
            // An empty Deisotoped element is read as true.
            Assert.True(filtering.TryRead(parameter("<p name='Deisotoped'/>")));
            // Other names, and elements without a name attribute, are declined.
            Assert.False(filtering.TryRead(parameter("<p name='other'>1</p>")));
            Assert.False(filtering.TryRead(parameter("<p>1</p>")));
            Assert.Equal(new object[] { "MsmsFiltering", 50, true }, filtering.ToExportFormat().Values);
        }

        [Fact]
        public void SearchTitlesAreMissingOnlyWhenNoHitHasOne()
        {
            var results = new MsmsSearchResults();
            Assert.False(results.HasMissingSearchTitle());
            // An empty title counts as missing while it is the only hit.
            results.AddPeptideHits(new[] { new TitledPeptideSearchHit(Protein, Peptide, "", 1, ' ', ' ') });
            Assert.True(results.HasMissingSearchTitle());
            // One titled hit is enough to clear the flag.
            results.AddPeptideHits(new[] { new TitledPeptideSearchHit(Protein, Peptide, "run.1.1.2", 1, ' ', ' ') });
            Assert.False(results.HasMissingSearchTitle());
        }
    }
}
