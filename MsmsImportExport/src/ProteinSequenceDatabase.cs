/*
 * Describes a FASTA search database and turns it into a key-value record for export. The name
 * defaults to the file name without its extension, and the format accession and name come from the
 * controlled-vocabulary term.
 */
using System.Collections.Generic;
using System.IO;
using ControlledVocabulary;
using MsmsImportExport.Metadata;

using Pritelio.Lcms.Search;

namespace MsmsImportExport
{
    public class ProteinSequenceDatabase : IProteinSequenceDatabase, IMetadata
    {
        public string FastaFileName { get; }
        public string Name { get; set; }
        public string Version { get; set; }
        public string PsiFormatAccession { get; }
        public string PsiFormatName { get; }

        public ProteinSequenceDatabase(string fastaFileName, PsiMs psiAccession)
        {
            // For "db/human.fasta" the name becomes "human"; callers may overwrite it.
            Name = Path.GetFileNameWithoutExtension(fastaFileName);
            FastaFileName = fastaFileName;
            PsiFormatAccession = psiAccession.ToAccessionString();
            PsiFormatName = psiAccession.ToCvName();
        }

        public IDictionary<string, object> ToExportFormat()
        {
            // Version is null unless set, so the record can carry a null version.
            return new Dictionary<string, object>()
                {
                    {"type", "SearchDatabase"},
                    {"location", FastaFileName},
                    {"name", Name},
                    {"version", Version},
                    {"format", PsiFormatAccession},
                    {"formatName", PsiFormatName}
                };
        }
    }
}
