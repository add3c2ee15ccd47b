/*
 * Describes the software behind a result (identifier, name, version, URI, contact reference and CV
 * term) as values fixed in the constructor, and exports them as a dictionary typed
 * "AnalysisSoftware".
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ControlledVocabulary;

namespace MsmsImportExport.Metadata
{
    public class AnalysisSoftware : IMetadata
    {
        public string Id { get; }

        public string Name { get; }

        public string Version { get; }

        public string Uri { get; }

        public string ContactId { get; }

        public PsiMs Accession { get; }

        public AnalysisSoftware(string id, string name, string version, string uri, string contactId, PsiMs accession)
        {
            Id = id;
            Name = name;
            Version = version;
            Uri = uri;
            ContactId = contactId;
            Accession = accession;
        }

        public IDictionary<string, object> ToExportFormat()
        {
            // Every key is written even when its value is null, and the accession is written as
            // its integer value even when it is zero.
            return new Dictionary<string, object>
            {
                {"type", "AnalysisSoftware"},
                {"id", Id},
                {"name", Name},
                {"version", Version},
                {"uri", Uri},
                {"contactId", ContactId},
                {"accession", (int)Accession}
            };
        }
    }
}
