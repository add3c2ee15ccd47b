/*
 * Caches one parsed MGF header reader per file name; File opens and parses a file through the
 * injected IAskForMgfFile only on a cache miss, so repeated lookups reuse the same reader.
 */
using System.Collections.Generic;

namespace MsmsImportExport
{
    public class MascotGenericFormatFiles
    {
        /// <summary>
        /// Default string keys compare case-sensitively, so names differing only in case are parsed
        /// separately.
        /// </summary>
        private readonly Dictionary<string, MascotGenericFormatHeaderReader> readers =
            new Dictionary<string, MascotGenericFormatHeaderReader>();
        private readonly IAskForMgfFile mgfFilePath;

        public MascotGenericFormatFiles(IAskForMgfFile mgfFilePath)
        {
            this.mgfFilePath = mgfFilePath;
        }

        public MascotGenericFormatHeaderReader File(string mgfFileName)
        {
            MascotGenericFormatHeaderReader reader;
            if (! readers.TryGetValue(mgfFileName, out reader))
            {
                reader = MascotGenericFormatHeaderReader.Parse(mgfFilePath.Open(mgfFileName));
                readers.Add(mgfFileName, reader);
            }
            return reader;
        }
    }
}
