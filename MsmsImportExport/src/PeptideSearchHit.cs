/*
 * Abstract base for a search hit that bundles protein, peptide, score and sequence match, all set
 * at construction; each subclass supplies its own export dictionary through ToExportFormat.
 */
using System.Collections.Generic;
using Pritelio.Lcms.Search;

namespace MsmsImportExport
{
   public abstract class PeptideSearchHit
   {
      public abstract IDictionary<string, object> ToExportFormat();

      protected PeptideSearchHit(ProteinInformation protein, PeptideInformation peptide, double score, ISequenceMatch sequenceMatch)
      {
         Protein = protein;
         Score = score;
         Peptide = peptide;
         SequenceMatch = sequenceMatch;
      }

      public ProteinInformation Protein { get; private set; }

      public double Score { get; private set; }

      public PeptideInformation Peptide { get; private set; }

      public ISequenceMatch SequenceMatch { get; }
   }
}
