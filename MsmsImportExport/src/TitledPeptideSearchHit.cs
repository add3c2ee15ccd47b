/*
 * A peptide search hit identified by a query title, which is either given directly or built by
 * SequestConventionQueryTitle from run name, scan number and charge. Both convenience constructors
 * lead into the last one, which cleans the title once. Export is delegated to
 * PeptideSearchHitFromImport.TitledHit.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Pritelio.Lcms.Search;

#endregion

namespace MsmsImportExport
{
    public class TitledPeptideSearchHit : PeptideSearchHit
    {
        /// <summary>
        /// Finds three dot-number groups not followed by another dot or digit, and captures the
        /// rest of the line after them.
        /// </summary>
        private static readonly Regex superfluousInfoRegex = new Regex(@"((\.[0-9]+){3})(?![\.0-9])(.*)");

        public string QueryTitle { get; private set; }

        public bool HasQueryTitle => !string.IsNullOrEmpty(QueryTitle);

        #region

        public TitledPeptideSearchHit(ProteinInformation protein, PeptideInformation peptide, double score,
            string runName, int charge, int scanNumber, char precedingAminoAcid,
            char followingAminoAcid)
            : this(protein, peptide, SequestConventionQueryTitle.From(runName, scanNumber, charge), score,
                  precedingAminoAcid, followingAminoAcid)
        {
        }

        #endregion

        /// <summary>
        /// Builds a sequence match with no fragment ions that carries only the neighbouring amino
        /// acids.
        /// </summary>
        public TitledPeptideSearchHit(ProteinInformation protein, PeptideInformation peptide, string queryTitle,
            double score, char precedingAminoAcid,
            char followingAminoAcid)
            : this(protein, peptide, queryTitle, score,
                  new SequenceMatch(Enumerable.Empty<IFragmentIon>())
                  {
                      PrecedingAminoAcid = precedingAminoAcid,
                      FollowingAminoAcid = followingAminoAcid
                  })
        {
        }

        public TitledPeptideSearchHit(ProteinInformation protein, PeptideInformation peptide, string queryTitle,
            double score, ISequenceMatch sequenceMatch)
            : base(protein, peptide, score, sequenceMatch)
        {
            QueryTitle = StripSuperfluousInfo(queryTitle);
        }

        /// <summary>
        /// Keeps only the three groups and drops what follows: "run.100.100.2 extra" becomes
        /// "run.100.100.2", and a title without such a run is left unchanged.
        /// </summary>
        private static string StripSuperfluousInfo(string queryTitle)
        {
            return superfluousInfoRegex.Replace(queryTitle, match => match.Groups[1].Value);
        }

        public override IDictionary<string, object> ToExportFormat()
        {
            return PeptideSearchHitFromImport.TitledHit(this);
        }
    }
}
