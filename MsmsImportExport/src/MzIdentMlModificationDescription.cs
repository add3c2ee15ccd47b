/*
 * Stores a description for each registered pair of mass delta and residues and returns it when the
 * same pair is described later. Keys compare both strings exactly, so a later name is ignored in
 * favour of the registered one, and unregistered pairs get a description built from their own
 * arguments.
 */
using System.Collections.Generic;
using System.Globalization;

namespace MsmsImportExport
{
    /// <summary>
    /// Describes how the mass delta or description is composed for a modification.
    /// </summary>
    /// <remarks>
    /// A combination of mass delta and residues should map to one description.
    /// </remarks>
    public class MzIdentMlModificationDescription
    {
        public void AddModification(string massDelta, string residues, string name)
        {
            Modification modification = CreateModification(massDelta, residues, name);
            // Dictionary.Add throws ArgumentException if the same mass delta and residues were
            // already added.
            modifications.Add(modification, modification);
        }

        private static Modification CreateModification(string massDelta, string residues, string name)
        {
            // Name wins over mass delta and residues are appended in brackets: (15.99, M,
            // Oxidation) gives Oxidation (M), and (15.99, empty, empty) gives 15.99.
            string nameOrMassDelta = string.IsNullOrEmpty(name) ? massDelta : name;
            string residuesText = string.IsNullOrEmpty(residues)
                ? string.Empty
                : string.Format(CultureInfo.CurrentCulture, " ({0})", residues);
            var modification = new Modification
            {
                MassDelta = massDelta,
                Residues = residues,
                Description = string.Format(CultureInfo.CurrentCulture, "{0}{1}", nameOrMassDelta, residuesText),
            };
            return modification;
        }

        public string DescribeModification(string massDifference, string residues, string name)
        {

            Modification modification = CreateModification(massDifference, residues, name);
            Modification result;
            // A miss leaves result null, so the freshly built modification supplies the text.
            modifications.TryGetValue(modification, out result);
            return (result ?? modification).Description;
        }

        readonly Dictionary<Modification, Modification> modifications =
            new Dictionary<Modification, Modification>(new SameMassDeltaAndResidues());

        private class Modification
        {
            public string MassDelta { get; set; }
            public string Residues { get; set; }
            public string Description { get; set; }

        }

        private class SameMassDeltaAndResidues : IEqualityComparer<Modification>
        {
            public bool Equals(Modification x, Modification y)
            {
                return x.MassDelta == y.MassDelta && x.Residues == y.Residues;
            }

            public int GetHashCode(Modification obj)
            {
                // Null hashes like an empty string, which is allowed since only equal keys need
                // equal hashes; strings must match exactly, so 15.99 and 15.990 differ.
                return (obj.MassDelta ?? string.Empty).GetHashCode() ^ (obj.Residues ?? string.Empty).GetHashCode();
            }
        }

    }
}
