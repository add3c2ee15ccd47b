/*
 * Holds one extra search setting as a name, an optional CV term and an optional value, and
 * flattens it into a dictionary typed "AdditionalSearchParameter" for export.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ControlledVocabulary;

namespace MsmsImportExport.Metadata
{
    public class AdditionalSearchParameter : IMetadata
    {
        public PsiMs Accession { get; }

        public string Name { get; }

        public object Value { get; }

        /// <summary>
        /// Takes Name from the term's CV name through the name constructor, then records the term
        /// as well.
        /// </summary>
        public AdditionalSearchParameter(PsiMs accession, object value) : this(accession.ToCvName(), value)
        {
            Accession = accession;
        }

        public AdditionalSearchParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public IDictionary<string, object> ToExportFormat()
        {
            var result = new Dictionary<string, object>
            {
                {"type", "AdditionalSearchParameter"},
                {"name", Name}
            };
            // The name-only constructor leaves Accession at its default, so only terms above zero
            // are exported.
            if (Accession > 0)
                result.Add("accession", (int)Accession);

            if (Value != null)
                result.Add("value", Value);

            return result;
        }
    }
}
