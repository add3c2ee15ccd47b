/*
 * Small string helpers for slicing text around a character or a known prefix.
 */
#region

using System;

#endregion

namespace MsmsImportExport
{
    public static class StringExtension
    {
        /// <summary>
        /// Left and Right call Substring directly, so a length longer than the text throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string Left(this string text, int length)
        {
            return text.Substring(0, length);
        }

        public static string Right(this string text, int length)
        {
            return text.Substring(text.Length - length, length);
        }

        /// <summary>
        /// For "abc.def" and '.', position is 3, so BeforeFirst takes Left(3) = "abc" and
        /// AfterFirst takes Right(7 - 3 - 1) = "def"; when the character is absent, both return an
        /// empty string.
        /// </summary>
        public static string BeforeFirst(this string text, char value)
        {
            string result = string.Empty;
            int position = text.IndexOf(value);
            if (position > -1)
            {
                result = text.Left(position);
            }
            return result;
        }

        public static string AfterFirst(this string text, char value)
        {
            string result = string.Empty;
            int position = text.IndexOf(value);
            if (position > -1)
            {
                result = text.Right(text.Length - position - 1);
            }
            return result;
        }

        /// <summary>
        /// Compares ordinally; on a mismatch the out value is the whole text, not an empty string.
        /// </summary>
        public static bool AfterStart(this string text, string startText, out string bitAfterStart)
        {
            if (!text.StartsWith(startText, StringComparison.Ordinal))
            {
                bitAfterStart = text;
                return false;
            }
            bitAfterStart = text.Substring(startText.Length);
            return true;
        }
    }
}
