/*
 * Describes a digestion enzyme by name, allowed missed cleavages, CV term and cleavage regex.
 * FromMascot resolves a name against the PsiMs enum: it gathers every term whose is_a relation
 * points at cleavageAgentAccession, matches the name ignoring case, and reads the regex from that
 * term's first has_regexp relation. The export then omits the accession and regex when they could
 * not be resolved.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using ControlledVocabulary;

namespace MsmsImportExport.Metadata
{
    public class Enzyme : IMetadata
    {
        private const int cleavageAgentAccession = 1001045;

        public string Name { get; }

        public int MissedCleavages { get; }

        public PsiMs Accession { get; }

        public string Regex { get; }

        public Enzyme(string name, int missedCleavages, PsiMs accession, string regex)
        {
            Name = name;
            MissedCleavages = missedCleavages;
            Accession = accession;
            Regex = regex;
        }

        // Mascot
        public static Enzyme FromMascot(string name, int missedCleavages)
        {
            // Rebuilt on each call from the enum's values; keys are CV names compared with
            // OrdinalIgnoreCase, so a name that differs only in letter case still finds its term.
            var enzymeFromMascot =
                typeof(PsiMs).GetEnumValues().OfType<PsiMs>()
                    .Where(p => p.GetRelation("is_a").Any(r => r.Accession == cleavageAgentAccession))
                    .ToDictionary(acc => acc.ToCvName(), StringComparer.OrdinalIgnoreCase);
            var enzymeCvTerm = default(PsiMs);
            string regex = null;
            if (enzymeFromMascot.ContainsKey(name))
            {
                enzymeCvTerm = enzymeFromMascot[name];
                if (enzymeCvTerm > 0)
                {
                    // The regex is itself a CV term, and its name from ToCvName is taken as the
                    // regex text; with no has_regexp relation, regex stays null.
                    var regExRelation = enzymeCvTerm.GetRelation("has_regexp").FirstOrDefault();
                    if (regExRelation != null)
                        regex = ((PsiMs)regExRelation.Accession).ToCvName();
                }
            }
            return new Enzyme(name, missedCleavages, enzymeCvTerm, regex);
        }


        public IDictionary<string, object> ToExportFormat()
        {
            var result = new Dictionary<string, object>
            {
                {"type", "Enzyme"},
                {"name", Name},
                {"missedCleavages", MissedCleavages}
            };
            if (Accession > 0)
                result.Add("accession", (int)Accession);
            if (!string.IsNullOrEmpty(Regex))
                result.Add("regex", Regex);
            return result;
        }
    }
}
