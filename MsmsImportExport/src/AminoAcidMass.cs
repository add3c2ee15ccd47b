/*
 * Computes peptide masses from one-letter residue sequences, and finds a residue letter from a
 * given mass. Two tables hold residue masses by letter, one monoisotopic and one average, and each
 * is indexed by the letter's offset from 'A'. Terminus masses come from constants. Every public
 * mass method goes through one private summing routine. The caller chooses per residue and per
 * terminus between the table value and a modification's mass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace MsmsImportExport
{
    public static class AminoAcidMass
    {
        private const double monoisotopicMassOfNTerminus = 1.007825;
        private const double monoisotopicMassOfCTerminus = 17.00274;
        private const double averageMassOfNTerminus = 1.00794;
        private const double averageMassOfCTerminus = 17.00734;

        /// <summary>
        /// Adds both terminus masses to the mass of every residue character above ' ', so spaces
        /// and control characters are ignored. Select passes each residue with its index in the
        /// filtered array. For "PEP", the result is N-term + C-term + P(0) + E(1) + P(2).
        /// </summary>
        private static double MonoisotopicProteinMass(Func<double> getNTermMass, string sequence, Func<char, int, double> getResidueMass, Func<double> getCTermMass)
        {
            var total = getNTermMass() + getCTermMass();
            var residues = sequence.Where(c => c > ' ').ToArray();
            return total + residues.Select(getResidueMass).Sum();
        }

        public static double MonoisotopicProteinMass(string sequence, IEnumerable<PeptideModificationWithMass> modifications)
        {
            // Keys are modification positions. A duplicate position makes ToDictionary throw.
            // Position -1 stands for the N-terminus and sequence.Length for the C-terminus, and
            // any other key is a residue index.
            var modificationLookup = modifications.ToDictionary(mod => mod.Position);
            Func<double> getNterm = () => 
            {
                PeptideModificationWithMass modification;
                return modificationLookup.TryGetValue(-1, out modification) ? modification.ModifiedMass : TerminusMass(Terminus.NTerm, MassType.Monoisotopic);
            };
            Func<char, int, double> getResidueMass = (residue, position) =>
            {
                PeptideModificationWithMass modification;
                return modificationLookup.TryGetValue(position, out modification) ? modification.ModifiedMass : ResidueMass(residue, MassType.Monoisotopic);
            };
            Func<double> getCTerm = () =>
            {
                PeptideModificationWithMass modification;
                return modificationLookup.TryGetValue(sequence.Length, out modification) ? modification.ModifiedMass : TerminusMass(Terminus.CTerm, MassType.Monoisotopic);
            };

            return MonoisotopicProteinMass(getNterm, sequence, getResidueMass, getCTerm);
        }

        /// <summary>
        /// Uses only the unmodified monoisotopic table and the two monoisotopic terminus constants.
        /// </summary>
        public static double MonoisotopicProteinMass(string sequence)
        {
            return MonoisotopicProteinMass(() => TerminusMass(Terminus.NTerm, MassType.Monoisotopic), sequence, (r, pos) => ResidueMass(r, MassType.Monoisotopic), () => monoisotopicMassOfCTerminus);
        }

        public static int MonoisotopicNominalProteinMass(string sequence)
        {
            // Math.Round without a MidpointRounding argument rounds a .5 value to the nearest even
            // integer.
            return (int)Math.Round(MonoisotopicProteinMass(sequence));
        }

        /// <summary>
        /// Entries set to -1 make ResidueMass throw for those letters.
        /// </summary>
        private readonly static double[] averageMass = new double[] 
        { 71.07855,114.59590,103.14464,115.08826,129.11504 //A B C D E
        ,147.17571,57.05177,137.14062,113.15890,113.15890 //F G H I J 
        ,128.17358,113.15890,131.19820,114.10354,-1 //K L M N O
        ,97.11623,128.13032,156.18707,87.07796,101.10474 //P Q R S T
        ,150.03690,99.13211,186.21220,-1, 163.17512 // U V W X Y
        ,128.62268// Z
        };

        private readonly static double[] monoisotopicMass = new double[] 
        {71.037114,114.534935,103.009185,115.026943,129.042593
        ,147.068414,57.021464,137.058912,113.084064,113.084064
        ,128.094963,113.084064,131.040485,114.042927,-1 //K L M N O
        ,97.052764,128.058578,156.101111,87.032028,101.047679
        ,150.953630,99.068414,186.079313,-1,163.063320
        ,128.5505855// Z
        };

        /// <summary>
        /// Throws ArgumentException for a character outside 'A'..'Z' and for a letter whose table
        /// entry is negative.
        /// </summary>
        public static double ResidueMass(char residue, MassType massType)
        {
            if (residue < 'A' || residue > 'Z')
            {
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "{0} is not a valid residue symbol", residue));
            }

            var residueMasses = ResidueMasses(massType);
            double mass = residueMasses[residue - 'A'];
            if (mass < 0)
            {
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "{0} is not a valid residue symbol", residue));
            }
            return mass;
        }

        /// <summary>
        /// Matches within 0.001 of a table entry. FindLastIndex picks the highest letter on ties:
        /// 113.084064 matches I, J and L, and yields "L". residueName stays unchanged when the
        /// method returns false. The early check rejects negative masses, so the -1 entries can
        /// never match.
        /// </summary>
        public static bool TryGetResidueByMass(double residueMass, MassType aminoAcidMassType, ref string residueName)
        {
            if (residueMass < 0)
            {
                return false;
            }
            var residueMasses = ResidueMasses(aminoAcidMassType);
            var index = Array.FindLastIndex(residueMasses, value => Math.Abs(value - residueMass) < 0.001);
            if (index == -1)
            {
                return false;
            }
            residueName = new string(Convert.ToChar('A' + index), 1);
            return true;
        }

        /// <summary>
        /// Any value other than Monoisotopic selects the average table.
        /// </summary>
        private static double[] ResidueMasses(MassType aminoAcidMassType)
        {
            return aminoAcidMassType == MassType.Monoisotopic ? monoisotopicMass : averageMass;
        }

        public static double TerminusMass(Terminus terminus, MassType massType)
        {
            switch(massType)
            {
                case MassType.Monoisotopic:
                    return terminus == Terminus.CTerm ? monoisotopicMassOfCTerminus : monoisotopicMassOfNTerminus;
                case MassType.Average:
                    return terminus == Terminus.CTerm ? averageMassOfCTerminus : averageMassOfNTerminus;
                default:
                    // Reached only for a value that is not defined in MassType, such as a cast
                    // integer.
                    throw new ArgumentOutOfRangeException("massType");
            }
        }

        public enum MassType 
        { 
            Monoisotopic, 
            Average 
        };

        public enum Terminus
        {
            NTerm, CTerm
        }
    }
}
