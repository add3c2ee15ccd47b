/*
 * Immutable source-file metadata, a PSI-MS format term plus a location, exported as a dictionary
 * keyed by MetadataImportNode names.
 */
using System.Collections.Generic;
using ControlledVocabulary;

namespace MsmsImportExport.Metadata
{
    public class SourceFile : IMetadata
    {
        public PsiMs Format { get; }
        public string Location { get; }

        public SourceFile(PsiMs format, string location)
        {
            Format = format;
            Location = location;
        }

        public IDictionary<string, object> ToExportFormat()
        {
            // Format is exported as the enum's integer value, not as its name.
            return new Dictionary<string, object>
            {
                {MetadataImportNode.TypeFieldName, MetadataImportNode.SourceFile.Type},
                {MetadataImportNode.SourceFile.Format, (int)Format},
                {MetadataImportNode.SourceFile.Location, Location}
            };
        }
    }
}
