/*
 * Holds one dotted-title MGF spectrum; IsComplete needs a run name plus non-zero scan, charge, m/z
 * and retention time, so unparsed fields reject it.
 */
using System;

namespace MsmsImportExport
{
    public class MsmsDerivedMgfEntry
    {
        public string RunName { get; set; }
        public double Mz { get; set; }
        public int Charge { get; set; }
        public TimeSpan RetentionTime { get; set; }
        public int ScanNumber { get; set; }

        public bool IsComplete => RunName != null && ScanNumber != 0 && Charge != 0 && Mz != 0
            && RetentionTime != default(TimeSpan);
    }
}
