// Stand-in for the host program's own search API (Pritelio.Lcms.Search), which cannot be had
// outside that program. It declares only the members that this code base calls or implements.
using System.Collections.Generic;

namespace Pritelio.Lcms.Search
{
    public enum IonType
    {
    }

    public interface IMassCharge
    {
        double MZ { get; }
        int Charge { get; }
    }

    public interface IMassTolerance
    {
        double Value { get; }
        string UOUnitAccession { get; }
        string UOUnitName { get; }
    }

    public interface IFragmentIon
    {
        float ExpectedMass { get; }
        float Mass { get; }
    }

    public interface IPeptideModification
    {
        string Description { get; }
        int Position { get; }
    }

    public interface IPeptideModificationDefinition
    {
        string Description { get; }
        double MassDelta { get; }
        IReadOnlyCollection<char> Residues { get; }
        string UnimodAccession { get; }
        string UnimodName { get; }
        int Specificity { get; }
    }

    public interface IPeptideInformation
    {
    }

    public interface IProteinInformation
    {
    }

    public interface IProteinSequenceDatabase
    {
        string FastaFileName { get; }
    }

    public interface ISequenceMatch
    {
        char PrecedingAminoAcid { get; }
        char FollowingAminoAcid { get; }
        int Start { get; }
        int End { get; }
        IEnumerable<IFragmentIon> FragmentIons { get; }
    }

    public interface IUntitledPeptideSearchHitWithExactRunName
    {
        IProteinInformation Protein { get; }
        IPeptideInformation Peptide { get; }
        IMassCharge Mass { get; }
        double MassErrorDaltons { get; }
        ISequenceMatch SequenceMatch { get; }
    }

    public interface ISearchResults
    {
    }
}
