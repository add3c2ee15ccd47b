using System.Collections.Generic;
using Pritelio.Lcms.Search;

namespace MsmsImportExport
{
    /// <summary>
    /// Hits are gathered through AddPeptideHits and then turned into search results by Build.
    /// </summary>
    public interface ISearchResultsBuilder
    {
        ISearchResults Build();

        /// <summary>
        /// Each hit already carries an exact run name, so no run matching is needed here.
        /// </summary>
        void AddPeptideHits(IEnumerable<IUntitledPeptideSearchHitWithExactRunName> peptideHits);

        /// <summary>
        /// Returns a collection of protein sequences to use when matching protein identifications to protein sequence objects.
        /// </summary>
        /// <param name="fastaFileName"></param>
        /// <returns></returns>
        IProteinSequenceDatabase GetDatabaseForFastaFileName(string fastaFileName);

        /// <summary>
        /// Transforms a modification description into a modification definition.
        /// </summary>
        /// <param name="description"></param>
        /// <param name="create"></param>
        /// <param name="addAsFixed"></param>
        /// <param name="addAsVariable"></param>
        /// <returns></returns>
        IPeptideModificationDefinition GetPeptideModificationDefinition(string description, System.Func<PeptideModificationDefinition> create = null, bool addAsFixed = false, bool addAsVariable = false);
    }
}
