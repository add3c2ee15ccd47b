/*
 * Describes a database filter as a CV term plus ordered lists of include and exclude criteria,
 * each a CV term with a text value. Include and Exclude append to those lists, keeping duplicates.
 * ToExportFormat then flattens both lists into numbered keys next to their counts, so a reader can
 * rebuild them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using ControlledVocabulary;

namespace MsmsImportExport.Metadata
{
    public class DatabaseFilter : IMetadata
    {
        public PsiMs FilterAccession { get; }

        public List<Tuple<PsiMs, string>> Includes { get; } = new List<Tuple<PsiMs, string>>();

        public List<Tuple<PsiMs, string>> Excludes { get; } = new List<Tuple<PsiMs, string>>();

        public DatabaseFilter(PsiMs filterAccession)
        {
            FilterAccession = filterAccession;
        }

        public void Include(PsiMs cvTerm, string value)
        {
            Includes.Add(Tuple.Create(cvTerm, value));
        }

        public void Exclude(PsiMs cvTerm, string value)
        {
            Excludes.Add(Tuple.Create(cvTerm, value));
        }

        public IDictionary<string, object> ToExportFormat()
        {

            var result = new Dictionary<string, object>
            {
                {"type", "DatabaseFilter"},
                {"filterAccession", (int)FilterAccession},
                {"includes", Includes.Count},
                {"excludes", Excludes.Count}
            };
            AddCriteria(result, "include{0}_{1}", Includes);
            AddCriteria(result, "exclude{0}_{1}", Excludes);
            return result;
        }

        /// <summary>
        /// Keys come from the list index: Include(t, "abc") then Include(default, "def") gives
        /// include0_accession=(int)t, include0_value=abc and include1_value=def. The accession key
        /// is left out when the term is not above zero, and the invariant culture keeps the index
        /// digits the same on every machine.
        /// </summary>
        private static void AddCriteria(IDictionary<string, object> dict, string format, IList<Tuple<PsiMs, string>> criteria)
        {
            for (int i = 0; i < criteria.Count; i++)
            {
                if (criteria[i].Item1 > 0)
                    dict.Add(string.Format(CultureInfo.InvariantCulture, format, i, "accession"), (int)criteria[i].Item1);
                dict.Add(string.Format(CultureInfo.InvariantCulture, format, i, "value"), criteria[i].Item2);
            }
        }
    }
}
