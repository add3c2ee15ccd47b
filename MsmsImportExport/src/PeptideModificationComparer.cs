/*
 * Two modifications are equal when their positions match and their descriptions match ignoring
 * case under the current culture; the hash lowercases with that same culture, so equal items hash
 * alike.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace MsmsImportExport
{
   public class PeptideModificationComparer : IEqualityComparer<PeptideModification>
   {
      public bool Equals(PeptideModification x, PeptideModification y)
      {
         return x.Position == y.Position && x.Description.Equals(y.Description, StringComparison.CurrentCultureIgnoreCase);
      }

      public int GetHashCode(PeptideModification obj)
      {
         unchecked
         {
            return (obj.Position.GetHashCode() * 397) ^ obj.Description.ToLower(CultureInfo.CurrentCulture).GetHashCode();
         }
      }
   }
}
