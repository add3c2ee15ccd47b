/*
 * Carries a modification definition: its description, mass delta, the residues it may apply to,
 * Unimod accession and name, and a specificity that defaults to 0. The residue collection is
 * stored as the reference passed in.
 */
using System.Collections.Generic;
using Pritelio.Lcms.Search;

namespace MsmsImportExport
{
   public class PeptideModificationDefinition : IPeptideModificationDefinition
   {
      public string Description { get; }
      public double MassDelta { get; }
      public IReadOnlyCollection<char> Residues { get; }
      public string UnimodAccession { get; }
      public string UnimodName { get; }
      public int Specificity { get; }

      public PeptideModificationDefinition(string description, double massDelta, IReadOnlyCollection<char> possibleResidues, string unimodAccession, string unimodName, int specificity = 0)
      {
         Description = description;
         MassDelta = massDelta;
         Residues = possibleResidues;
         UnimodAccession = unimodAccession;
         UnimodName = unimodName;
         Specificity = specificity;
      }
   }
}
