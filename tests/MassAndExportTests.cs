/*
 * Checks the mass helpers of MsmsImportExport: residue and terminus masses, residue lookup by
 * mass, m/z conversion, the pepXML modification table, the export stream creator and the retention
 * time window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MsmsImportExport;
using Xunit;

namespace Tests
{
    public class MassAndExportTests
    {
        private const AminoAcidMass.MassType Mono = AminoAcidMass.MassType.Monoisotopic;

        [Fact]
        public void PeptideMassesAddTerminiAndResiduesAndModificationsReplaceThem()
        {
            // 75.032029 is glycine's residue mass, 57.021464, plus 18.010565 for water.
            // Surrounding whitespace is ignored, and the nominal mass is 75.
            Assert.Equal(75.032029, AminoAcidMass.MonoisotopicProteinMass("G"), 6);
            Assert.Equal(75.032029, AminoAcidMass.MonoisotopicProteinMass(" G\n"), 6);
            Assert.Equal(75, AminoAcidMass.MonoisotopicNominalProteinMass("G"));
            // Position -1 is the N-terminus, 0 is the first residue, and 2, one past the end of
            // MK, is the C-terminus. Each modified mass replaces the mass it sits on, so the total
            // is the three modified masses plus unmodified K, 128.094963.
            var modified = AminoAcidMass.MonoisotopicProteinMass("MK", new[]
            {
                new PeptideModificationWithMass("N-term", -1, 43.0184),
                new PeptideModificationWithMass("Oxidation (M)", 0, 147.0354),
                new PeptideModificationWithMass("C-term", 2, 18.0)
            });
            Assert.Equal(43.0184 + 147.0354 + 128.094963 + 18.0, modified, 6);

            Assert.Throws<ArgumentException>(() => AminoAcidMass.MonoisotopicProteinMass("PEPTIDEO"));
            // ResidueMass refuses lower-case g.
            Assert.Throws<ArgumentException>(() => AminoAcidMass.ResidueMass('g', Mono));
            Assert.Equal(57.05177, AminoAcidMass.ResidueMass('G', AminoAcidMass.MassType.Average));
            Assert.Equal(17.00734, AminoAcidMass.TerminusMass(AminoAcidMass.Terminus.CTerm, AminoAcidMass.MassType.Average));
        }

        [Fact]
        public void ResiduesAreFoundByMass()
        {
            var residue = "none";
            // 57.0215 is close to glycine's 57.021464. 113.084064 is the mass of both leucine and
            // isoleucine, and L is returned.
            Assert.True(AminoAcidMass.TryGetResidueByMass(57.0215, Mono, ref residue));
            Assert.Equal("G", residue);
            Assert.True(AminoAcidMass.TryGetResidueByMass(113.084064, Mono, ref residue));
            Assert.Equal("L", residue);
            // On failure the ref argument is left as it was, still L from the last match.
            Assert.False(AminoAcidMass.TryGetResidueByMass(-1, Mono, ref residue));
            Assert.False(AminoAcidMass.TryGetResidueByMass(1000, Mono, ref residue));
            Assert.Equal("L", residue);
        }

        [Fact]
        public void MassChargeConvertsBetweenMzNeutralMassAndMhPlus()
        {
            // m/z = (M + z × 1.00727646688) / z, so (1000 + 2.01455293376) / 2 = 501.00727646688.
            // MH+ is the same with z = 1, giving 1001.00727646688.
            var doublyCharged = MassCharge.FromMolecularMass(1000, 2);
            Assert.Equal(501.00727646688, doublyCharged.MZ, 9);
            Assert.Equal(1000, doublyCharged.MolecularMass, 9);
            Assert.Equal(1001.00727646688, doublyCharged.SinglyProtonatedMZ().MZ, 9);
            Assert.Equal(1, doublyCharged.SinglyProtonatedMZ().Charge);
            Assert.Equal(501.00727646688, MassCharge.FromMHPlus(1001.00727646688, 2).MZ, 9);
        }

        [Fact]
        public void ModificationTableDescribesKnownAndUnknownModifications()
        {
            var table = new PepXmlModificationTable(Mono);
            // Two M entries lie 0.26 apart, and the tests expect the nearer one: 147.04 gives
            // Oxidation and 147.29 gives Other.
            table.Add(new PepXmlModification(PepXmlModificationId.AminoAcidModificationId('M', 147.0354), 15.9949, 147.0354, "Oxidation (M)"));
            table.Add(new PepXmlModification(PepXmlModificationId.AminoAcidModificationId('M', 147.3), 16.26, 147.3, "Other (M)"));

            Assert.Equal("Oxidation (M)", table.CreateModification(147.04, 0, "MK").Description);
            Assert.Equal("Other (M)", table.CreateModification(147.29, 0, "MK").Description);
            Assert.Equal("Oxidation (M)", table.GetModification('M', 15.9949).Description);
            // Terminal descriptions show the difference from the unmodified terminus: 43.0184 −
            // 1.007825 ≈ +42.01 and 18.0 − 17.00274 ≈ +1.00.
            Assert.Equal("N-term (+42.01)", table.CreateModification(43.0184, -1, "MK").Description);
            Assert.Equal("C-term (+1.00)", table.CreateModification(18.0, 2, "MK").Description);
            // K is 128.094963, so 160.1 is described as K+32.01 (32.005037) and keeps 160.1 as its
            // modified mass.
            var unknownResidue = table.CreateModificationWithMass(160.1, 1, "MK");
            Assert.Equal("K+32.01", unknownResidue.Description);
            Assert.Equal(160.1, unknownResidue.ModifiedMass);
            // For X the description gives the whole modified mass rather than a difference.
            Assert.Equal("X(=250.1)", table.CreateModification(250.1, 0, "XK").Description);
            // Position 3 is past MK's range of -1 to 2.
            var invalid = Assert.Throws<InvalidOperationException>(() => table.CreateModification(100, 3, "MK"));
            Assert.Equal("Invalid modification position: 3", invalid.Message);
        }

        [Fact]
        public void ExportStreamsAreCreatedInTheirFolder()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
            try
            {
                using (var stream = new WriteToFolderStreamCreator(folder).CreateExportStream("run.ms2"))
                {
                    stream.WriteByte(42);
                }
                Assert.Equal(new byte[] { 42 }, File.ReadAllBytes(Path.Combine(folder.FullName, "run.ms2")));

                // A folder that does not exist is not created. The IOException comes back wrapped,
                // with a message naming the file.
                var missing = new WriteToFolderStreamCreator(new DirectoryInfo(Path.Combine(folder.FullName, "missing")));
                var error = Assert.Throws<MS2FileCreationException>(() => missing.CreateExportStream("run.ms2"));
                Assert.StartsWith("Could not create run.ms2, ", error.Message);
                Assert.IsAssignableFrom<IOException>(error.InnerException);
            }
            finally
            {
                folder.Delete(true);
            }
        }

        [Fact]
        public void RetentionTimeWindowComesFromTheChromatogramOrFromMeanAndDeviation()
        {
            var peak = new Dictionary<string, object>
            {
                { PeakToExportFormat.ChromatogramStartReferenceRetentionTime, TimeSpan.FromMinutes(9) },
                { PeakToExportFormat.ChromatogramEndReferenceRetentionTime, TimeSpan.FromMinutes(12) },
                { PeakToExportFormat.NominalRetentionTimeMean, TimeSpan.FromMinutes(10) },
                { PeakToExportFormat.NominalRetentionTimeStandardDeviation, TimeSpan.Zero }
            };
            // With a zero deviation the window is the chromatogram's own start and end.
            Assert.Equal(TimeSpan.FromMinutes(9), PeakToExportFormat.ChooseMinimumRetentionTime(peak));
            Assert.Equal(TimeSpan.FromMinutes(12), PeakToExportFormat.ChooseMaximumRetentionTime(peak));

            peak[PeakToExportFormat.NominalRetentionTimeStandardDeviation] = TimeSpan.FromMinutes(0.5);
            // With a 0.5 minute deviation the window is the mean ∓ 3 deviations: 10 − 1.5 = 8.5
            // and 10 + 1.5 = 11.5.
            Assert.Equal(TimeSpan.FromMinutes(8.5), PeakToExportFormat.ChooseMinimumRetentionTime(peak));
            Assert.Equal(TimeSpan.FromMinutes(11.5), PeakToExportFormat.ChooseMaximumRetentionTime(peak));
        }
    }
}
