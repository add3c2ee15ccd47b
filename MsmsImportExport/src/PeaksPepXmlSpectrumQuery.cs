/*
 * Extends a pepXML spectrum query with a precursor m/z computed from the neutral mass and the
 * assumed charge. It matches MGF entries by charge and by m/z within 0.001, and MS/MS entries by
 * scan number as well.
 */
using System;
using System.Xml.Linq;

namespace MsmsImportExport
{
   public class PeaksPepXmlSpectrumQuery : PepXmlSpectrumQuery
   {
      public double Mz { get; }

      public PeaksPepXmlSpectrumQuery(XElement spectrumQueryElement)
          : base(spectrumQueryElement)
      {
         double molecularMass = spectrumQueryElement.RequiredAttributeAsNumber(PepXmlFormat.PrecursorNeutralMassAttribute);
         // The base constructor runs first, so AssumedCharge is already set when Mz is computed
         // here.
         Mz = MassCharge.FromMolecularMass(molecularMass, AssumedCharge).MZ;
      }

      public override bool Matches(MseDerivedMgfEntry entry)
      {
         return entry.Charge == AssumedCharge && Math.Abs(entry.Mz - Mz) < peaksMassTolerance;
      }

      public override bool Matches(MsmsDerivedMgfEntry entry)
      {
         return entry.ScanNumber == StartScan && entry.Charge == AssumedCharge && Math.Abs(entry.Mz - Mz) < peaksMassTolerance;
      }

      private const double peaksMassTolerance = 0.001;
   }
}
