using System.Collections.Generic;
using System.Linq;
using MsmsImportExport.Metadata;

using Pritelio.Lcms.Search;

namespace MsmsImportExport
{
    /// <summary>
    /// Mutable collection of search results, filled through the Add methods and flattened by
    /// ToExportFormat into a sequence of dictionaries.
    /// </summary>
    public class MsmsSearchResults
    {
        public List<TitledPeptideSearchHit> Hits { get; } = new List<TitledPeptideSearchHit>();
        public IList<ProteinSequenceDatabase> Databases { get; } = new List<ProteinSequenceDatabase>();
        public List<IPeptideModificationDefinition> FixedModifications { get; } = new List<IPeptideModificationDefinition>();
        public List<IPeptideModificationDefinition> VariableModifications { get; } = new List<IPeptideModificationDefinition>();
        public IMassTolerance PrecursorTolerance { get; set; }
        public IMassTolerance FragmentTolerance { get; set; }
        public IList<IMetadata> Metadata { get; } = new List<IMetadata>();

        public void AddPeptideHits(IEnumerable<TitledPeptideSearchHit> newHits)
        {
            Hits.AddRange(newHits);
        }

        public void AddFixedModifications(IEnumerable<IPeptideModificationDefinition> modifications)
        {
            FixedModifications.AddRange(modifications);
        }

        public void AddVariableModifications(IEnumerable<IPeptideModificationDefinition> modifications)
        {
            VariableModifications.AddRange(modifications);
        }

        public void AddMetadata(IMetadata info)
        {
            Metadata.Add(info);
        }

        /// <summary>
        /// The iterator is lazy and yields in a fixed order: metadata, databases, fixed then
        /// variable modifications, tolerances, and hits last. Changing these lists while it is
        /// enumerated makes the List enumerator throw.
        /// </summary>
        public IEnumerable<IDictionary<string, object>> ToExportFormat()
        {
            foreach (var metadata in Metadata)
                yield return metadata.ToExportFormat();

            foreach (var database in Databases)
                yield return database.ToExportFormat();

            foreach (var modification in FixedModifications)
                yield return
                    ModificationDefinitionToExportFormat(modification, "FixedMod");

            foreach (var modification in VariableModifications)
                yield return
                    ModificationDefinitionToExportFormat(modification, "VariableMod");

            // A tolerance that was never set is left out rather than written as null.
            if (PrecursorTolerance != null) yield return ToleranceToExportFormat(PrecursorTolerance, "PrecursorTolerance");
            if (FragmentTolerance != null) yield return ToleranceToExportFormat(FragmentTolerance, "FragmentTolerance");

            foreach (var hit in Hits)
                yield return hit.ToExportFormat();
        }

        private static IDictionary<string, object> ModificationDefinitionToExportFormat(
            IPeptideModificationDefinition mod, string type)
        {
            // Residues become one string, so the residues 'S' and 'T' give "ST".
            var result = new Dictionary<string, object>()
                {
                    {"type", type},
                    {"description", mod.Description},
                    {"massDelta", mod.MassDelta},
                    {"residues", new string(mod.Residues.ToArray())}
                };
            // Accession and name are written only when an accession exists; name is added even if
            // it is null.
            if (!string.IsNullOrEmpty(mod.UnimodAccession))
            {
                result.Add("accession", mod.UnimodAccession);
                result.Add("name", mod.UnimodName);
            }
            result.Add("specificity", mod.Specificity);
            return result;
        }

        private static IDictionary<string, object> ToleranceToExportFormat(IMassTolerance tolerance, string type)
        {
            return new Dictionary<string, object>
            {
                {"type", type},
                {"value", tolerance.Value},
                {"accession", tolerance.UOUnitAccession},
                {"name", tolerance.UOUnitName}
            };
        }

        public bool HasMissingSearchTitle()
        {
            // False when there are no hits; true only when every hit lacks a query title, so one
            // titled hit makes it false.
            return Hits.Any() && Hits.All(h => !h.HasQueryTitle);
        }
    }

    /// <summary>
    /// Read-only result snapshot that keeps the references it is given.
    /// </summary>
    public class SearchResults : ISearchResults
    {
        public SearchResults(IEnumerable<IUntitledPeptideSearchHitWithExactRunName> peptideHits,
            IReadOnlyCollection<IProteinSequenceDatabase> databases = null,
            IReadOnlyCollection<IPeptideModificationDefinition> fixedModifications = null,
            IReadOnlyCollection<IPeptideModificationDefinition> variableModifications = null,
            IMassTolerance precursorTolerance = null,
            IMassTolerance fragmentTolerance = null,
            bool shareHitsAcrossChargeStates = true)
        {
            PeptideHits = peptideHits;
            Databases = databases;
            FixedModifications = fixedModifications;
            VariableModifications = variableModifications;
            PrecursorTolerance = precursorTolerance;
            FragmentTolerance = fragmentTolerance;
            ShareHitsAcrossChargeStates = shareHitsAcrossChargeStates;
        }

        public IEnumerable<IUntitledPeptideSearchHitWithExactRunName> PeptideHits { get; }
        public IReadOnlyCollection<IProteinSequenceDatabase> Databases { get; }
        public IReadOnlyCollection<IPeptideModificationDefinition> FixedModifications { get; }
        public IReadOnlyCollection<IPeptideModificationDefinition> VariableModifications { get; }
        public IMassTolerance PrecursorTolerance { get; }
        public IMassTolerance FragmentTolerance { get; }
        public bool ShareHitsAcrossChargeStates { get; }
    }
}
