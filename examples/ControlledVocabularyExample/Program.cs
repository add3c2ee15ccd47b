/*
 * For each argument, the part before the first dot picks an enum type from the assembly that holds
 * Pride, and the rest names a member. The member is printed through the ToCvName and
 * ToAccessionString extensions, and each Relationship attribute on its field is printed through
 * Describe. The exit code is 1 if any argument was not a defined term.
 */
using System;
using System.Globalization;
using System.Reflection;
using ControlledVocabulary;

namespace ControlledVocabularyExample
{
    /// <summary>
    /// Prints the CV name, accession string and relations of each term named on the command line
    /// as Vocabulary.MEMBER, e.g. Pride.X_CORRELATION or PsiMs.Trypsin.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var unknown = 0;
            foreach (var term in args)
            {
                // With a count of 2, later dots stay in the member part, so PsiMs.A.B looks for a
                // member named A.B and is reported unknown.
                var parts = term.Split(new[] { '.' }, 2);
                var vocabulary = typeof(Pride).Assembly.GetType("ControlledVocabulary." + parts[0]);
                // The || order checks parts.Length before parts[1] is read, so an argument with no
                // dot is reported instead of throwing.
                if (parts.Length != 2 || vocabulary == null || !vocabulary.IsEnum || !Enum.IsDefined(vocabulary, parts[1]))
                {
                    Console.WriteLine("{0}: unknown term", term);
                    unknown++;
                    continue;
                }
                var accession = (Enum)Enum.Parse(vocabulary, parts[1]);
                Console.WriteLine("{0}: {1} [{2}]", term, accession.ToCvName(), accession.ToAccessionString());
                foreach (var relationship in vocabulary.GetField(parts[1]).GetCustomAttributes<RelationshipAttribute>())
                {
                    Console.WriteLine("  {0} {1}", relationship.Relationship, Describe(vocabulary, relationship));
                }
            }
            return unknown == 0 ? 0 : 1;
        }

        private static string Describe(Type vocabulary, RelationshipAttribute relationship)
        {
            // A related term resolves only when its namespace is this enum's own and its accession
            // is a defined value. Otherwise it prints as namespace plus seven digits, for example
            // MS:1001045.
            if (VocabularyAttribute.Get(vocabulary)?.Namespace == relationship.Namespace && Enum.IsDefined(vocabulary, relationship.Accession))
            {
                var related = (Enum)Enum.ToObject(vocabulary, relationship.Accession);
                return related.ToAccessionString() + " (" + related.ToCvName() + ")";
            }
            return relationship.Namespace + ":" + relationship.Accession.ToString("D7", CultureInfo.InvariantCulture);
        }
    }
}
