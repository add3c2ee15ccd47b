/*
 * Holds a modification's description and position, with an optional definition that the
 * two-argument constructor leaves null; Description stays settable, while Position and Definition
 * are fixed at construction.
 */
using Pritelio.Lcms.Search;

namespace MsmsImportExport
{
   public class PeptideModification : IPeptideModification
   {
      private readonly int position;

      public PeptideModification(string description, int position)
         : this(description, position, null)
      {
      }

      public PeptideModification(string description, int position, IPeptideModificationDefinition definition)
      {
         Description = description;
         this.position = position;
         Definition = definition;
      }

      public string Description { get; set; }
      public int Position => position;

      public IPeptideModificationDefinition Definition { get; }
   }
}
