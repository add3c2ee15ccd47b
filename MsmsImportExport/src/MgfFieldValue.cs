using System;

namespace MsmsImportExport
{
    /// <summary>
    /// Convert the text in MGF fields into typed values.
    /// </summary>
    public static class MgfFieldValue
    {
        /// <summary>
        /// Integer value.
        /// </summary>
        public static int ParseAsInt(string text)
        {
            int value;
            if (!Int32.TryParse(text, System.Globalization.NumberStyles.Integer,
                System.Globalization.CultureInfo.InvariantCulture, out value))
            {
                // Unparseable or empty text yields zero rather than throwing, so a zero may mean
                // either a real zero or bad input.
                return default(int);
            }
            return value;
        }

        /// <summary>
        /// Double-precision floating point value.
        /// </summary>
        public static double ParseAsDouble(string text)
        {
            double value;
            if (!Double.TryParse(text, System.Globalization.NumberStyles.Float,
                System.Globalization.CultureInfo.InvariantCulture, out value))
            {
                // Bad text yields 0.0, which entry completeness checks then treat as missing.
                return default(double);
            }
            return value;
        }

        /// <summary>
        /// Time, specified as a number of seconds.
        /// </summary>
        public static TimeSpan ParseAsTimeSpan(string seconds)
        {
            // Unparseable seconds become TimeSpan.Zero, which completeness checks reject.
            return TimeSpan.FromSeconds(ParseAsDouble(seconds));
        }
    }
}
