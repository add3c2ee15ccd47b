/*
 * Adds a modified mass, fixed at construction, to a peptide modification whose definition the base
 * two-argument constructor leaves null.
 */
namespace MsmsImportExport
{
   public class PeptideModificationWithMass : PeptideModification
   {
      private readonly double modifiedMass;

      public PeptideModificationWithMass(string description, int position, double modifiedMass)
         : base(description, position)
      {
         this.modifiedMass = modifiedMass;
      }

      /// <summary>Get the modified mass of the modification</summary>
      public double ModifiedMass => modifiedMass;
   }
}
