/*
 * Plain settable data holder for one fragment ion, implementing IFragmentIon with no logic.
 */
using Pritelio.Lcms.Search;

namespace MsmsImportExport
{
    public class FragmentIon : IFragmentIon
    {
        public short Index { get; set; }
        public IonType Type { get; set; }
        public float ExpectedMass { get; set; }
        public float Mass { get; set; }
        public float Charge { get; set; }
        public float Intensity { get; set; }
        public float ExpectedIntensity { get; set; }
        public float Drift { get; set; }
        public bool IsMatched { get; set; }
    }
}
