/*
 * Reads one MGF entry per call from a shared reader, filling fields from TITLE=, PEPMASS=,
 * RTINSECONDS= and CHARGE= lines and skipping all others, such as peak lines. The reader stays
 * just after END IONS, so repeated calls walk the file. Null means end of stream, an incomplete
 * entry, or a title that does not fit.
 */
using System;
using System.IO;

namespace MsmsImportExport
{
    public static class MseDerivedMgfEntryReader
    {
        public static MseDerivedMgfEntry ReadEntry(StreamReader mgfReader)
        {
            var entry = new MseDerivedMgfEntry();
            string line;
            while ((line = mgfReader.ReadLine()) != null)
            {
                if (StringComparer.Ordinal.Equals(line, "END IONS"))
                {
                    // Returning null also ends the caller's loop, so entries after an incomplete
                    // one are not read.
                    return entry.IsComplete ? entry : null;
                }

                if (line.AfterStart("TITLE=", out line))
                {
                    string extraPropertiesText;
                    entry.RunName = StripExtraPropertiesFromTitle(line, out extraPropertiesText);
                    // For run (a feature=7 b), RunName is run and the extra text gives three
                    // words; a title without ' (...)' yields one empty word and fails here.
                    var scanTitles = extraPropertiesText.Split(' ');
                    if (scanTitles.Length != 3) return null;

                    string featureId;
                    if (!scanTitles[1].AfterStart("feature=", out featureId)) return null;
                    entry.FeatureId = featureId;
                }
                else if (line.AfterStart("PEPMASS=", out line))
                {
                    entry.Mz = MgfFieldValue.ParseAsDouble(line);
                }
                else if (line.AfterStart("RTINSECONDS=", out line))
                {
                    entry.RetentionTime = MgfFieldValue.ParseAsTimeSpan(line);
                }
                else if (line.AfterStart("CHARGE=", out line))
                {
                    // 2+ gives 2 and 3- gives -3; a line with no sign, or a leading sign, leaves
                    // Charge at zero, failing IsComplete.
                    var signIndex = line.IndexOfAny(new[] {'+', '-'});
                    if (signIndex != -1)
                    {
                        var charge = MgfFieldValue.ParseAsInt(line.Substring(0, signIndex));
                        if (line[signIndex] == '-') charge *= -1;
                        entry.Charge = charge;
                    }
                }
            }
            // The stream ended before END IONS.
            return null;
        }

        static string StripExtraPropertiesFromTitle(string title, out string extraPropertiesText)
        {
            var extraPropertiesStart = title.LastIndexOf(" (", System.StringComparison.InvariantCulture);
            if (extraPropertiesStart == -1 || !title.EndsWith(")", System.StringComparison.Ordinal))
            {
                // A blank title or one without " (...)" has no extra text, so the reader stops there.
                extraPropertiesText = string.Empty;
                return title;
            }
            // Here the title ends with " (...)"; the closing ')' is dropped by the -1 below.
            var textStart = extraPropertiesStart + " (".Length;
            var numberOfCharacters = title.Length - textStart - 1;
            extraPropertiesText = title.Substring(textStart, numberOfCharacters);
            return title.Substring(0, extraPropertiesStart);
        }
    }
}
