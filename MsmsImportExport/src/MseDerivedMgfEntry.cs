/*
 * Holds one MGF spectrum from a feature-based title; IsComplete needs both strings set and
 * non-zero retention time, m/z and charge, so fields left at zero by failed parsing reject it.
 */
using System;
using Pritelio.Lcms.Search;

namespace MsmsImportExport
{
    public class MseDerivedMgfEntry
    {
        public string RunName { get; set; }
        public double Mz { get; set; }
        public int Charge { get; set; }
        public TimeSpan RetentionTime { get; set; }
        public string FeatureId { get; set; }

        public IMassCharge MassCharge
        {
            get { return new MassCharge(Mz, Charge); }
        }
        public bool IsComplete => RunName != null && FeatureId != null
            && RetentionTime != default(TimeSpan) && Mz != 0 && Charge != 0;
    }
}
