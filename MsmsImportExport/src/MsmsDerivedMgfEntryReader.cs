/*
 * Reads one MGF entry per call from a shared reader, taking run name, scan number and charge from
 * the dotted TITLE= text and m/z and retention time from PEPMASS= and RTINSECONDS=. Other lines
 * are skipped; null means end of stream, a short title or an incomplete entry.
 */
using System;
using System.IO;
using System.Linq;

namespace MsmsImportExport
{
    public static class MsmsDerivedMgfEntryReader
    {
        public static MsmsDerivedMgfEntry ReadEntry(StreamReader mgfReader)
        {
            var entry = new MsmsDerivedMgfEntry();
            string line;
            while ((line = mgfReader.ReadLine()) != null)
            {
                if (StringComparer.Ordinal.Equals(line, "END IONS")) return entry.IsComplete ? entry : null;

                if (line.AfterStart("TITLE=", out line))
                {
                    line = StripExtraPropertiesFromTitle(line);
                    var splitParts = line.Split(new[] {'.'});
                    // Fewer than four parts cannot hold a run name plus three fields; the caller
                    // then stops reading.
                    if (splitParts.Length < 4)
                    {
                        return null;
                    }
                    // For a.b.100.101.2 the charge is 2, the scan number is 100 from the third
                    // part from the end, 101 is not read, and RunName is a.b.
                    entry.Charge = MgfFieldValue.ParseAsInt(splitParts[splitParts.Length - 1]);
                    entry.ScanNumber = MgfFieldValue.ParseAsInt(splitParts[splitParts.Length - 3]);
                    entry.RunName = string.Join(".", splitParts.Take(splitParts.Length - 3));
                }
                else if (line.AfterStart("PEPMASS=", out line))
                {
                    entry.Mz = MgfFieldValue.ParseAsDouble(line);
                }
                else if (line.AfterStart("RTINSECONDS=", out line))
                {
                    entry.RetentionTime = MgfFieldValue.ParseAsTimeSpan(line);
                }
            }
            return null;
        }

        /*
         * The query title format can be extended to include additional properties.
         * Example: 4017.4017.2 (pep=10.011 precMZ=1053.4767)
         * https://proteininference.wikispaces.com/MGF+Query+Title+Format
         */
        static string StripExtraPropertiesFromTitle(string titleLine)
        {
            // A blank title, or one without a trailing ')', has no extra properties and is returned
            // unchanged.
            if (titleLine.Length == 0 || titleLine[titleLine.Length - 1] != ')') return titleLine;

            var extraPropertiesStart = titleLine.LastIndexOf(" (", System.StringComparison.InvariantCulture);
            if (extraPropertiesStart == -1)
            {
                // A title ending in ')' but with no ' (' is rejected by exception rather than by
                // returning null.
                throw new ArgumentException("Unrecognised query title format.", nameof(titleLine));
            }

            return titleLine.Substring(0, extraPropertiesStart);
        }
    }
}
