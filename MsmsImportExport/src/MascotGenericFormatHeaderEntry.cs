/*
 * Holds one MGF spectrum header and reports whether it is fully populated, whether it matches a
 * hit's values within tolerance, and its dot-separated title.
 */
using System;
using System.Globalization;

namespace MsmsImportExport
{
    public struct MascotGenericFormatHeaderEntry
    {
        public string RunName { get; set; }
        public double Mz { get; set; }
        public int Charge { get; set; }
        public int ScanNumber { get; set; }
        public TimeSpan RetentionTime { get; set; }

        public bool IsComplete
        {
            // Zero or default values count as missing, so a header with scan number 0 or charge 0
            // is incomplete.
            get { return null != RunName && 0 != ScanNumber && 0 != Charge && 0 != Mz && RetentionTime != default(TimeSpan); }
        }

        public bool Matches(double mz, int charge, int scanNumber, TimeSpan retentionTime)
        {
            return 0 == Charge - charge &&
                   0 == ScanNumber - scanNumber &&
                   (Math.Abs(mz - Mz) < 0.0001) &&
                   (Math.Abs(retentionTime.TotalSeconds - RetentionTime.TotalSeconds) < 1.0);
        }

        public string SequestConventionTitle
        {
            get
            {
                // Scan number appears twice, so run "A", scan 1234, charge 2 gives
                // "A.1234.1234.2".
                return string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{1}.{2}", RunName, ScanNumber, Charge);
            }
        }
    }
}
