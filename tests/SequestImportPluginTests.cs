/*
 * Checks that MEF discovers exactly one protein-ID import export in ReaderApi's assembly, carrying
 * its title, identifier and MS/MS export method metadata. It then calls the non-public static
 * Import method on two pepXML files and checks the exported hits' accessions, titles, scores,
 * description, sequence and modification positions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using MsmsImportExport;
using SequestDtaPepXmlFileMsmsImportExport;
using Xunit;

namespace Tests
{
    public class SequestImportPluginTests
    {
        [Fact]
        public void ThePluginIsFoundThroughMefAndImportsTheHitsOfAllFiles()
        {
            using (var container = new CompositionContainer(new AssemblyCatalog(typeof(ReaderApi).Assembly)))
            {
                // Single fails unless exactly one export matches this contract name and metadata
                // type.
                var export = container.GetExports<Func<IEnumerable<IDictionary<string, object>>>, IDictionary<string, object>>(
                    "Pritelio.Rothbury.Lcms.ProteinIdImportMethod").Single();
                Assert.Equal("SEQUEST (dta & pepXml files)", export.Metadata["Title"]);
                Assert.Equal("597AF8B9-3EF3-41E5-8852-3E4953AB101D", export.Metadata["Identifier"]);
                Assert.Equal("DtaFilesBuiltIn", export.Metadata["MsmsExportMethod"]);
                Assert.NotNull(export.Value);
            }

            // Import is private and static, so it is reached through reflection with a null
            // target.
            var import = typeof(ReaderApi).GetMethod("Import", BindingFlags.NonPublic | BindingFlags.Static);
            var hits = ((IEnumerable<IDictionary<string, object>>)import.Invoke(null, new object[] { new[] { TestData.Path("sequest.pep.xml"), TestData.Path("mascot.pep.xml") } })).ToList();

            Assert.Equal(new[] { "P1", "P2", "P9" }, hits.Select(h => h.Get<string>("proteinAccession")));
            Assert.Equal(new[] { "run1.100.100.2", "run1.100.100.2", "run2.7.7.3" }, hits.Select(h => h.Get<string>("queryTitle")));
            // The mascot file's hit gets score 42 here, whereas HitsImporter with the PEAKS score
            // names leaves it NaN.
            Assert.Equal(new[] { 3.5, 3.5, 42 }, hits.Select(h => h.Get<double>("proteinScore")));
            Assert.Equal("Protein two", hits[1].Get<string>("proteinDescription"));
            Assert.Equal("PEPMIDEK", hits[0].Get<string>("peptideSequence"));
            var modifications = hits[0].Get<List<IDictionary<string, object>>>("modifications");
            Assert.Equal(new[] { "nTerm+42.0106", "Oxidation (M)", "K+32.01" }, modifications.Select(m => m.Get<string>("modificationDescription")));
            // -1 is the N-terminal modification; in PEPMIDEK, counting from 0, M is at 3 and the
            // final K at 7.
            Assert.Equal(new[] { -1, 3, 7 }, modifications.Select(m => m.Get<int>("modificationPosition")));
        }
    }
}
