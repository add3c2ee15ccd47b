/*
 * A read-only view of one pepXML search hit: its flanking residues, sequence, mass, score,
 * proteins and modifications.
 */
using System.Collections.Generic;

namespace MsmsImportExport
{
    public interface IPepXmlSearchHit
    {
        char PreviousAminoAcid { get; }
        char FollowingAminoAcid { get; }
        bool IsRejected { get; }
        string Sequence { get; }
        double PeptideMass { get; }
        double Score { get; }
        ProteinInformation PrimaryProtein { get; }
        IEnumerable<ProteinInformation> AlternativeProteins { get; }
        /// <summary>
        /// Unlike the proteins, modifications come back as a mutable List.
        /// </summary>
        List<PeptideModificationWithMass> Modifications { get; }
    }
}
