using System.Globalization;

namespace MsmsImportExport
{
    public static class SequestConventionQueryTitle
    {
        /// <summary>
        /// Repeats the scan number as start and end; run "A", scan 5, charge 2 gives "A.5.5.2".
        /// </summary>
        public static string From(string runName, int scanNumber, int charge)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{1}.{2}",
                runName, scanNumber, charge);
        }
    }
}
