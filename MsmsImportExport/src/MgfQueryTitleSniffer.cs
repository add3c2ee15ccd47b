/*
 * Picks the MGF title layout from the first TITLE= line with non-blank text, testing three
 * patterns in a fixed order: a dotted title ending in three integers, the same with a trailing '
 * (...)', then a ' (...)' group of three words whose second starts with feature=. A title matching
 * none throws SkipFileException, which the caller turns into a skipped file.
 */
using System;
using System.IO;

namespace MsmsImportExport
{
    /// <summary>
    /// Deduces the MGF query title format.
    /// See: https://proteininference.wikispaces.com/MGF+Query+Title+Format
    /// </summary>
    public static class MgfQueryTitleSniffer
    {
        public static MgfQueryTitleVariant DeduceQueryTitleVariant(StreamReader reader)
        {
            string line;
            bool titleFound = false;
            while ((line = reader.ReadLine()) != null)
            {
                string title;
                if (line.AfterStart("TITLE=", out title))
                {
                    titleFound = true;
                    if (String.IsNullOrWhiteSpace(title)) continue;
                    if (ParsesAsOriginalSequestFormat(title))
                    {
                        return MgfQueryTitleVariant.OriginalSequestFormat;
                    }
                    if (ParsesAsScaffoldFriendlySequestFormat(title))
                    {
                        return MgfQueryTitleVariant.ScaffoldFriendlySequestFormat;
                    }
                    if (ParsesAsMseDerivedFormat(title))
                    {
                        return MgfQueryTitleVariant.MseDerivedFormat;
                    }
                    throw SkipFileException.CreateUnrecognisedQueryTitleFormatException();
                }
            }
            // A file with no TITLE= line at all defaults to the dotted layout; one whose titles
            // are all blank throws.
            if (!titleFound) { return MgfQueryTitleVariant.OriginalSequestFormat; }
            throw SkipFileException.CreateUnrecognisedQueryTitleFormatException();
        }

        // Original Sequest MGF
        static bool ParsesAsOriginalSequestFormat(string title)
        {
            // Rejecting a trailing ')' leaves titles with extra properties to the bracketed check.
            if (title[title.Length - 1] == ')') return false;
            var splitParts = title.Split(new [] { '.' });
            if (splitParts.Length < 4) return false;
            // Only the last three dot-separated parts must be integers, so run names may contain
            // dots: a.b.100.100.2 passes.
            for (var i = splitParts.Length - 3; i <= (splitParts.Length - 1); ++i)
            {
                int number;
                if (!int.TryParse(splitParts[i], out number)) return false;
            }
            return true;
        }

        // Scaffold friendly Sequest MGF format
        static bool ParsesAsScaffoldFriendlySequestFormat(string title)
        {
            if (title[title.Length - 1] != ')') return false;
            var index = title.LastIndexOf(" (", System.StringComparison.InvariantCulture);
            if (index == -1) return false;
            // For run.100.100.2 (pep=1) the prefix run.100.100.2 is checked as the dotted layout.
            return ParsesAsOriginalSequestFormat(title.Substring(0, index));
        }

        // MSE derived format
        static bool ParsesAsMseDerivedFormat(string title)
        {
            if (title[title.Length - 1] != ')') return false;
            var scanTitlesText = title.Substring(title.LastIndexOf(" (", System.StringComparison.InvariantCulture) + " (".Length);
            scanTitlesText = scanTitlesText.Substring(0, scanTitlesText.Length - 1);
            var scanTitles = scanTitlesText.Split(' ');
            // For run (a feature=7 b) the inner text splits into three words, the second starting
            // with feature=.
            if (scanTitles.Length != 3) return false;
            if (!scanTitles[1].StartsWith("feature=", System.StringComparison.InvariantCulture)) return false;
            return true;
        }
    }
}
