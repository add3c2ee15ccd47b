/*
 * A peptide search hit located by run name, feature id, retention time and mass rather than by a
 * query title. Its values are set only in the constructor, so WithSequenceMatch returns a new hit
 * instead of changing this one. Export is delegated to PeptideSearchHitFromImport.UntitledHit.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Pritelio.Lcms.Search;

#endregion

namespace MsmsImportExport
{
    public class UntitledPeptideSearchHit : PeptideSearchHit, IUntitledPeptideSearchHitWithExactRunName
    {
        #region

        /// <summary>
        /// Starts with an empty sequence match and zero mass errors in both daltons and ppm.
        /// </summary>
        public UntitledPeptideSearchHit(ProteinInformation protein, PeptideInformation peptide, double score,
            string exactRunName, string featureId, TimeSpan retentionTime,
            IMassCharge massCharge)
            : this(protein, peptide, score, exactRunName, featureId, retentionTime, massCharge,
                  new SequenceMatch(Enumerable.Empty<IFragmentIon>()), 0.0, 0.0)
        {
        }

        #endregion

        public UntitledPeptideSearchHit(ProteinInformation protein, PeptideInformation peptide, double score,
            string exactRunName, string featureId, TimeSpan retentionTime,
            IMassCharge massCharge, ISequenceMatch sequenceMatch, double massErrorDaltons = 0.0,
            double massErrorPpm = 0.0)
            : base(protein, peptide, score, sequenceMatch)
        {
            RetentionTime = retentionTime;
            Mass = massCharge;
            ExactRunName = exactRunName;
            FeatureID = featureId;
            MassErrorDaltons = massErrorDaltons;
            MassErrorPpm = massErrorPpm;
        }

        #region IUntitledPeptideSearchHitWithExactRunName Members

        public TimeSpan RetentionTime { get; private set; }

        public IMassCharge Mass { get; private set; }

        public string ExactRunName { get; private set; }

        public string FeatureID { get; private set; }

        public double MassErrorDaltons { get; private set; }

        public double MassErrorPpm { get; private set; }

        /// <summary>
        /// Copies protein, peptide and score from the base class together with every value set
        /// here, so only the sequence match differs from this hit.
        /// </summary>
        public IUntitledPeptideSearchHitWithExactRunName WithSequenceMatch(SequenceMatch sequenceMatch)
        {
            return new UntitledPeptideSearchHit(Protein, Peptide, Score, ExactRunName, FeatureID, RetentionTime, Mass,
                sequenceMatch, MassErrorDaltons, MassErrorPpm);
        }

        /// <summary>
        /// These explicit implementations give the interface its own types while returning the same
        /// Mass, Protein and Peptide objects as the class members.
        /// </summary>
        IMassCharge IUntitledPeptideSearchHitWithExactRunName.Mass => Mass;

        IProteinInformation IUntitledPeptideSearchHitWithExactRunName.Protein => Protein;

        IPeptideInformation IUntitledPeptideSearchHitWithExactRunName.Peptide => Peptide;

        #endregion

        public override IDictionary<string, object> ToExportFormat()
        {
            return PeptideSearchHitFromImport.UntitledHit(this);
        }
    }
}
