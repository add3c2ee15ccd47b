/*
 * Collects peptide hits, search databases and modification definitions, reusing databases by file
 * name and modifications by description. Build derives precursor and fragment tolerances from the
 * largest absolute mass errors among the collected hits.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ControlledVocabulary;
using Pritelio.Lcms.Search;

namespace MsmsImportExport
{
    public class SearchResultsBuilder : ISearchResultsBuilder
    {
        private readonly List<IUntitledPeptideSearchHitWithExactRunName> peptideHits =
            new List<IUntitledPeptideSearchHitWithExactRunName>();

        private readonly List<ProteinSequenceDatabase> databases =
            new List<ProteinSequenceDatabase>();

        private readonly List<PeptideModificationDefinition> fixedModifications =
            new List<PeptideModificationDefinition>();

        private readonly List<PeptideModificationDefinition> variableModifications =
            new List<PeptideModificationDefinition>();

        public void AddPeptideHits(IEnumerable<IUntitledPeptideSearchHitWithExactRunName> peptideHits)
        {
            this.peptideHits.AddRange(peptideHits);
        }

        public ISearchResults Build()
        {
            // Max over nullable values returns null for an empty hit list instead of throwing;
            // errors of -0.02 and 0.01 give 0.02.
            double? currentHighestHitError =
                peptideHits.Max(hit => (double?)Math.Abs(hit.MassErrorDaltons));
            // Only fragment ions whose expected and observed masses are both positive count: mass
            // 500.30 against 500.25 gives 0.05.
            double?
                currentHighestFragmentError =
                    peptideHits
                        .SelectMany(hit => hit.SequenceMatch.FragmentIons)
                        .Where(hit => hit.ExpectedMass > 0 && hit.Mass > 0)
                        .Max(hit => (double?)Math.Abs(hit.Mass - hit.ExpectedMass));
            // The builder's own lists are passed in, so hits or definitions added after Build also
            // show in the built result. A null maximum leaves that tolerance null.
            return new SearchResults(peptideHits, databases,
                fixedModifications, variableModifications,
                currentHighestHitError == null
                    ? null
                    : new MassTolerance(currentHighestHitError.Value, Unit.Daltons),
                currentHighestFragmentError == null
                    ? null
                    : new MassTolerance(currentHighestFragmentError.Value, Unit.Daltons));
        }

        public IProteinSequenceDatabase GetDatabaseForFastaFileName(string fastaFileName)
        {
            // File names are compared exactly and case-sensitively.
            var database = databases.Find(existingDatabase => existingDatabase.FastaFileName == fastaFileName);
            if (database == null)
            {
                // A new database is recorded with the FASTA format term and reused on later calls
                // with the same name.
                database = new ProteinSequenceDatabase(fastaFileName, PsiMs.FastaFormat);
                databases.Add(database);
            }
            return database;
        }

        public IPeptideModificationDefinition GetPeptideModificationDefinition(string description,
            Func<PeptideModificationDefinition> create = null, bool addAsFixed = false, bool addAsVariable = false)
        {
            // Fixed modifications are searched before variable ones.
            var existingModification = fixedModifications.Find(existingFixedModification =>
                existingFixedModification.Description == description) ??
                                       variableModifications.Find(existingVariableModification =>
                                           existingVariableModification.Description == description);
            // A definition is created only when none matches, a factory is given and at least one
            // flag is set; otherwise an unknown description returns null. With both flags, the
            // same object goes into both lists.
            if (existingModification == null && create != null && (addAsFixed || addAsVariable))
            {
                existingModification = create();
                if (addAsFixed)
                {
                    fixedModifications.Add(existingModification);
                }
                if (addAsVariable)
                {
                    variableModifications.Add(existingModification);
                }
            }
            return existingModification;
        }
    }
}
