/*
 * A contract for metadata objects exported as string-keyed dictionaries.
 */
using System.Collections.Generic;

namespace MsmsImportExport.Metadata
{
    public interface IMetadata
    {
        IDictionary<string, object> ToExportFormat();
    }
}
