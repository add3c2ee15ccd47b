/*
 * Represents an imported peptide search hit that keeps its exact run name, feature ID and mass
 * errors as its own properties. The short constructor supplies an empty sequence match and zero
 * mass errors, and WithSequenceMatch copies every value into a new hit with a replaced match.
 * Explicit interface members expose Mass, Protein and Peptide as interface types. Export goes
 * through PeptideSearchHitFromImport.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritelio.Lcms.Search;

namespace MsmsImportExport
{
    public class UntitledPeptideSearchHitWithExactRunName : UntitledPeptideSearchHit, IUntitledPeptideSearchHitWithExactRunName
    {
        public string ExactRunName { get; private set; }
        public string FeatureID { get; private set; }

        public double MassErrorDaltons { get; private set; }
        public double MassErrorPpm { get; private set; }

        /// <summary>
        /// Delegates to the full constructor with a sequence match of no fragment ions, leaving
        /// both mass errors at their 0.0 defaults.
        /// </summary>
        public UntitledPeptideSearchHitWithExactRunName(
            ProteinInformation protein, PeptideInformation peptide, double score,
            string exactRunName, string featureId, TimeSpan retentionTime, IMassCharge massCharge)
            : this(
                protein,
                peptide,
                score,
                exactRunName,
                featureId,
                retentionTime,
                massCharge,
                new SequenceMatch(Enumerable.Empty<IFragmentIon>())) { }

        public UntitledPeptideSearchHitWithExactRunName(ProteinInformation protein, PeptideInformation peptide, double score, string exactRunName, string featureId, TimeSpan retentionTime, IMassCharge massCharge, ISequenceMatch sequenceMatch, double massErrorDaltons = 0.0, double massErrorPpm = 0.0)
            : base(protein, peptide, score, exactRunName, featureId, retentionTime, massCharge, sequenceMatch, massErrorDaltons, massErrorPpm)
        {
            // These values also go to the base constructor; these copies back the properties
            // declared here.
            ExactRunName = exactRunName;
            FeatureID = featureId;
            MassErrorDaltons = massErrorDaltons;
            MassErrorPpm = massErrorPpm;
        }

        /// <summary>
        /// Because it is declared with new, this runs only when called through this type; a call
        /// through the base type reaches the base method instead.
        /// </summary>
        public new IUntitledPeptideSearchHitWithExactRunName WithSequenceMatch(SequenceMatch sequenceMatch)
        {
            return new UntitledPeptideSearchHitWithExactRunName(Protein, Peptide, Score, ExactRunName, FeatureID, RetentionTime, Mass, sequenceMatch, MassErrorDaltons, MassErrorPpm);
        }

        public override IDictionary<string, object> ToExportFormat()
        {
            return PeptideSearchHitFromImport.UntitledHit(this);
        }

        IMassCharge IUntitledPeptideSearchHitWithExactRunName.Mass
        {
            get { return Mass; }
        }

        IProteinInformation IUntitledPeptideSearchHitWithExactRunName.Protein
        {
            get { return Protein; }
        }

        IPeptideInformation IUntitledPeptideSearchHitWithExactRunName.Peptide
        {
            get { return Peptide; }
        }
    }
}
