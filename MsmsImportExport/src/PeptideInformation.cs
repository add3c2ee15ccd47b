using System.Collections.Generic;

namespace MsmsImportExport
{
   /// <summary>
   /// Thin wrapper over PeptideSequence. Every member delegates to it, so the wrapper shares any
   /// later modification changes with the sequence.
   /// </summary>
   public class PeptideInformation : Pritelio.Lcms.Search.IPeptideInformation
   {
      private readonly PeptideSequence peptideSequence;

      public PeptideInformation(string sequence, double molecularMass)
         : this(sequence, new PeptideModification[0], molecularMass)
      {
      }

      /// <summary>
      /// A molecular mass of -1 is the default when no mass is given.
      /// </summary>
      public PeptideInformation(string sequence, IEnumerable<Pritelio.Lcms.Search.IPeptideModification> variableModifications, double molecularMass = -1)
         : this(new PeptideSequence(sequence, variableModifications, molecularMass))
      {
      }

      public PeptideInformation(PeptideSequence peptideSequence)
      {
         this.peptideSequence = peptideSequence;
      }

      /// <summary>
      /// MolecularMass calculated from the amino acids and the add peptide for the LC-MSMS system.
      /// From the LC-MSMS perspective, it is NOT adjusted for neutral loss, modifications, or charge
      /// </summary>
      /// <value>Calculated molecular mass.</value>
      public double CalculatedMolecularMass => peptideSequence.CalculatedMolecularMass;

      /// <summary>
      /// Add modification to the list of possible modifications
      /// </summary>
      /// <param name="modification">Human readable description of the modification as well as the location</param>
      public void AddModification(PeptideModification modification)
      {
         peptideSequence.AddModification(modification);
      }

      /// <summary>One-letter code for the peptide</summary>
      public string Sequence => peptideSequence.Sequence;

      public int ModificationCount => peptideSequence.ModificationCount;

      public IEnumerable<Pritelio.Lcms.Search.IPeptideModification> VariableModifications => peptideSequence.VariableModifications;

      /// <summary>
      /// Add the given collection of modifications to the list of possible modifications
      /// </summary>
      /// <param name="modifications">Modifications to add</param>
      public void AddModifications(IEnumerable<PeptideModification> modifications)
      {
         peptideSequence.AddModifications(modifications);
      }

      public int NTerminal => peptideSequence.NTerminal;
      public int CTerminal => peptideSequence.CTerminal;
   }
}
