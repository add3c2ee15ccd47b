/*
 * Flattens peptide search hits into case-insensitive, string-keyed dictionaries, built either from
 * a hit object or from ready-made groups of key-value entries. Each result starts from the same
 * core, which InitialiseHit merges: the protein, peptide and sequence-match entries plus
 * proteinScore. Titled hits then add queryTitle, while untitled hits add run names, feature id,
 * retention time, m/z and charge. The entry builders are iterators, so their values are produced
 * only when the sequences are enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritelio.Lcms.Search;

namespace MsmsImportExport
{
    /// <summary>
    /// Creates key value dictionaries describing <see cref="PeptideSearchHit"/>s.
    /// </summary>
    public static class PeptideSearchHitFromImport
    {
        /// <summary>
        /// Creates key value pairs that can be used to create a <see cref="PeptideSearchHit" /> or
        /// <see cref="TitledPeptideSearchHit" />.
        /// </summary>
        /// <param name="accession">The accession.</param>
        /// <param name="description">The description.</param>
        /// <param name="proteinMass">The protein mass.</param>
        /// <param name="proteinSequence">The protein sequence.</param>
        /// <param name="database">The database.</param>
        /// <returns></returns>
        public static IEnumerable<KeyValuePair<string, object>> CreateProteinEntries(
            string accession, string description, double proteinMass, string proteinSequence, string database) {

            // Entries are produced lazily, so nothing is yielded until the caller enumerates the
            // sequence.
            yield return new KeyValuePair<string, object>("proteinAccession", accession);
            yield return new KeyValuePair<string, object>("proteinDescription", description);
            yield return new KeyValuePair<string, object>("proteinMass", proteinMass);
            yield return new KeyValuePair<string, object>("proteinSequence", proteinSequence);
            yield return new KeyValuePair<string, object>("database", database);
        }

        public static IEnumerable<KeyValuePair<string, object>> CreatePeptideEntries(
            string sequence, double molecularMass, IEnumerable<IDictionary<string, object>> modifications) {

            yield return new KeyValuePair<string, object>("peptideSequence", sequence);
            // ToList forces the possibly lazy modification sequence, so the stored value is a
            // concrete list of modification dictionaries rather than a deferred query.
            yield return new KeyValuePair<string, object>("modifications", modifications.ToList());
            yield return new KeyValuePair<string, object>("peptideMass", molecularMass);
        }

        public static IEnumerable<KeyValuePair<string, object>> CreateSequenceMatchEntries(
            char precedingAA, char followingAA, int start, int end) {

            yield return new KeyValuePair<string, object>("precedingAA", precedingAA);
            yield return new KeyValuePair<string, object>("followingAA", followingAA);
            yield return new KeyValuePair<string, object>("peptideStart", start);
            yield return new KeyValuePair<string, object>("peptideEnd", end);
        }

        public static IDictionary<string, object> CreateModificationEntry(string description, int position) {
            // Each modification becomes its own small dictionary, using the same case-insensitive
            // key comparison as the hit dictionaries.
            return new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) {
                {"modificationDescription", description},
                {"modificationPosition", position}
            };
        }

        public static IDictionary<string, object> TitledHit(TitledPeptideSearchHit hit) {
            var retVal = InitialiseHit(hit);
            AddTitledHitFields(retVal, hit.QueryTitle);

            return retVal;
        }

        public static IDictionary<string, object> UntitledHit(UntitledPeptideSearchHit hit) {
            var retVal = InitialiseHit(hit);
            AddUntitledHitFields(retVal, hit);

            return retVal;
        }

        private static void AddUntitledHitFields(IDictionary<string, object> data, UntitledPeptideSearchHit hit) {
            // Hits built from an object always get an empty approximate run name, and their m/z
            // and charge come from the hit's mass.
            AddUntitledHitFields(data, string.Empty, hit.ExactRunName, hit.FeatureID, hit.RetentionTime, hit.Mass.MZ, hit.Mass.Charge);
        }

        private static IDictionary<string, object> InitialiseHit(PeptideSearchHit hit) {
            // A protein with no database gets a null database entry instead of a file name read
            // from the database.
            var proteinData = CreateProteinEntries(
                hit.Protein.Accession, hit.Protein.Description, hit.Protein.Mass,
                hit.Protein.Sequence, hit.Protein.Database == null ? null : hit.Protein.Database.FastaFileName);
            // Only variable modifications are exported, as description and position pairs. This
            // Select is deferred and runs when the peptide entries are enumerated and ToList is
            // applied.
            var modificationData = hit.Peptide.VariableModifications.Select(m => CreateModificationEntry(m.Description, m.Position));
            var peptideData = CreatePeptideEntries(hit.Peptide.Sequence, hit.Peptide.CalculatedMolecularMass, modificationData);
            var matchData = CreateSequenceMatchEntries(
                hit.SequenceMatch.PrecedingAminoAcid, hit.SequenceMatch.FollowingAminoAcid, hit.SequenceMatch.Start, hit.SequenceMatch.End);
            return InitialiseHit(proteinData, peptideData, matchData, hit.Score);
        }

        private static IDictionary<string, object> InitialiseHit(
            IEnumerable<KeyValuePair<string, object>> protein, IEnumerable<KeyValuePair<string, object>> peptide,
            IEnumerable<KeyValuePair<string, object>> sequenceMatch, double score) {

            // OrdinalIgnoreCase makes, for example, ProteinScore and proteinScore the same key, so
            // keys that differ only in case collide.
            var retVal = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            retVal.AddRange(protein);
            retVal.AddRange(peptide);
            retVal.AddRange(sequenceMatch);
            // The score is added last with Add, so it throws if a proteinScore key already arrived
            // through one of the three entry sequences.
            retVal.Add("proteinScore", score);
            return retVal;
        }

        public static IDictionary<string, object> UntitledHit(
            string exactRunName, string featureId,
            IEnumerable<KeyValuePair<string, object>> protein,
            IEnumerable<KeyValuePair<string, object>> sequenceMatch,
            IEnumerable<KeyValuePair<string, object>> peptide,
            double score, TimeSpan retentionTime,
            double mz, int charge) {

            // The public overload takes sequenceMatch before peptide, while CreateUntitledHit
            // takes peptide first; the arguments are passed in the callee's order, and the
            // approximate run name is always empty.
            return CreateUntitledHit(exactRunName, featureId, protein, peptide, sequenceMatch, score, string.Empty, retentionTime, mz, charge);
        }

        private static IDictionary<string, object> CreateUntitledHit(
            string exactRunName, string featureId,
            IEnumerable<KeyValuePair<string, object>> protein,
            IEnumerable<KeyValuePair<string, object>> peptide,
            IEnumerable<KeyValuePair<string, object>> sequenceMatch,
            double score, string approximateRunName, TimeSpan rt,
            double mz, int charge) {

            var retVal = InitialiseHit(protein, peptide, sequenceMatch, score);
            AddUntitledHitFields(retVal, approximateRunName, exactRunName, featureId, rt, mz, charge);
            return retVal;
        }

        /// <summary>
        /// These use Add, so a key already present from the merged entries makes the call throw
        /// ArgumentException rather than overwrite it.
        /// </summary>
        private static void AddUntitledHitFields(
            IDictionary<string, object> hit,
            string approximateRunName, string exactRunName, string featureId, TimeSpan rt, double mz, int charge) {

            hit.Add("approximateRunName", approximateRunName);
            hit.Add("exactRunName", exactRunName);
            hit.Add("featureId", featureId);
            hit.Add("retentionTime", rt);
            hit.Add("mz", mz);
            hit.Add("z", charge);
        }

        public static IDictionary<string, object> TitledHit(
            string title,
            IEnumerable<KeyValuePair<string, object>> protein,
            IEnumerable<KeyValuePair<string, object>> peptide,
            IEnumerable<KeyValuePair<string, object>> sequenceMatch,
            double score) {

            var retVal = InitialiseHit(protein, peptide, sequenceMatch, score);
            // A titled hit differs from an untitled one only by the queryTitle entry added after
            // the shared core.
            AddTitledHitFields(retVal, title);
            return retVal;
        }

        private static void AddTitledHitFields(IDictionary<string, object> hit, string title) {
            // A null title is stored as a null value; only the key itself must be non-null.
            hit.Add("queryTitle", title);
        }
    }
}
