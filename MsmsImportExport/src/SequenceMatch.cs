/*
 * Mutable record of a peptide match's position, border residues, fragment ions and error
 * statistics. The border residues default to a space, and '-' is the terminus value.
 */
using System.Collections.Generic;
using Pritelio.Lcms.Search;

namespace MsmsImportExport
{
    public class SequenceMatch : ISequenceMatch
    {
        public const char NoBorderAminoAcid = ' ';
        public const char Terminus = '-';

        private readonly IEnumerable<IFragmentIon> fragmentIons;

        public char PrecedingAminoAcid { get; set; } = NoBorderAminoAcid;
        public char FollowingAminoAcid { get; set; } = NoBorderAminoAcid;

        public SequenceMatch(IEnumerable<IFragmentIon> fragmentIons)
        {
            this.fragmentIons = fragmentIons;
        }

        /// <summary>
        /// The fragment-ion sequence is set once at construction and returned as given.
        /// </summary>
        public IEnumerable<IFragmentIon> FragmentIons
        {
            get { return fragmentIons; }
        }

        public int Start { get; set; }
        public int End { get; set; }

        public double Coverage { get; set; }
        public string FragmentString { get; set; }
        public double ProductRmsMassError { get; set; }
        public double ProductRmsRetentionTimeError { get; set; }
    }
}
