/*
 * Maps a peptide identification onto matched MS/MS-derived MGF entries. Each entry supplies a run
 * name, charge and scan number for the titled hit. The preceding and following residues given at
 * construction are shared by every hit.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace MsmsImportExport
{
    public class MatchedMsmsDerivedMgfEntries : IMapPeptideIdentificationsToDataInProgenesis
    {
        private readonly char precedingAminoAcid;
        private readonly char followingAminoAcid;

        public MatchedMsmsDerivedMgfEntries(IEnumerable<MsmsDerivedMgfEntry> matchedEntries, char precedingAminoAcid, char followingAminoAcid)
        {
            MatchedEntries = matchedEntries;
            this.precedingAminoAcid = precedingAminoAcid;
            this.followingAminoAcid = followingAminoAcid;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IEnumerable<MsmsDerivedMgfEntry> MatchedEntries { get; private set; }

        public IEnumerable<PeptideSearchHit> CreateSearchHitsFor(ProteinInformation protein, PeptideInformation peptide, double score)
        {
            // Deferred Select: enumerating again rebuilds the hits, and an empty entry list yields
            // no hits.
            return MatchedEntries.Select(
                entry => new TitledPeptideSearchHit(protein, peptide, score, entry.RunName, entry.Charge, entry.ScanNumber, precedingAminoAcid, followingAminoAcid)
                );
        }
    }
}
