/*
 * Immutable m/z and charge pair. Molecular masses and MH+ values are converted to and from m/z by
 * adding one proton mass per charge.
 */
using Pritelio.Lcms.Search;

namespace MsmsImportExport
{
    public class MassCharge : IMassCharge 
    {
        private readonly double mz;
        private readonly int charge;

        private const double protonMass = 1.00727646688;

        public MassCharge(double mz, int charge)
        {
            this.mz = mz;
            this.charge = charge;
        }

        /// <summary>
        /// m/z = M / z + proton. For M = 1000 and z = 2, this gives 500 + 1.00728 = 501.00728.
        /// </summary>
        public static MassCharge FromMolecularMass(double molecularMass, int charge)
        {
            return new MassCharge(molecularMass / charge + protonMass, charge);
        }

        public static MassCharge FromMHPlus(double mhPlus, int charge)
        {
            // MH+ already includes one proton, so that proton is removed before the conversion.
            return MassCharge.FromMolecularMass(mhPlus - protonMass, charge);
        }

        public double MZ { get { return mz; } }

        public int Charge { get { return charge; } }

        public MassCharge SinglyProtonatedMZ()
        {
            return new MassCharge(MolecularMass + protonMass, 1);
        }

        /// <summary>
        /// Inverse of FromMolecularMass: (501.00728 - 1.00728) * 2 = 1000.
        /// </summary>
        public double MolecularMass { get { return (mz - protonMass) * charge; } }
    }
}
