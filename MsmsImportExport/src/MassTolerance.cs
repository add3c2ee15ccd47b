/*
 * Holds a tolerance value with its unit stored as accession and name strings, both taken from the
 * Unit at construction.
 */
using Pritelio.Lcms.Search;
using ControlledVocabulary;

namespace MsmsImportExport
{
    public class MassTolerance : IMassTolerance
    {
        public double Value { get; }
        public string UOUnitAccession { get; }
        public string UOUnitName { get; }

        public MassTolerance(double value, Unit unit)
        {
            Value = value;
            UOUnitAccession = unit.ToAccessionString();
            UOUnitName = unit.ToCvName();
        }
    }
}
