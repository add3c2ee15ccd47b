using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace MsmsImportExport
{
   public static class PeakToExportFormat
   {
      /// <summary>Tag for peak group element</summary>
      public const string PeakObject = "peak";

      /// <summary>Tag for peak id dictionary entry</summary>
      public const string Id = "id";

      /// <summary>Tag for peak mz dictionary entry</summary>
      public const string Mz = "mz";

      /// <summary>Tag for charge dictionary entry</summary>
      [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Z", Justification = "Z is standard terminology for charge")]
      public const string Z = "z";

      /// <summary>Chromatogram RT field for the start boundary.</summary>
      public const string ChromatogramStartReferenceRetentionTime = "minimumRetentionTime";

      /// <summary>Chromatogram RT field for the end boundary.</summary>
      public const string ChromatogramEndReferenceRetentionTime = "maximumRetentionTime";

      /// <summary>RT across all runs. Technically, this is the median apex retention time from the LC-MS/MS runs.</summary>
      public const string NominalReferenceRetentionTime = "referenceRetentionTime";

      /// <summary>Upper bound on the window used for automatically extracting the chromatogram</summary>
      public const string MaximumNominalRetentionTimeAllRuns = "maximumRetentionTimeAllRuns";

      /// <summary>Lower bound on the window used for automatically extracting the chromatogram</summary>
      public const string MinimumNominalRetentionTimeAllRuns = "minimumRetentionTimeAllRuns";

      /// <summary>The arithmetic mean of the nominal apex RT from each run</summary>
      public const string NominalRetentionTimeMean = "retentionTimeMean";

      /// <summary>The standard deviation of the nominal apex RT from each run</summary>
      public const string NominalRetentionTimeStandardDeviation = "retentionTimeStd";

      /// <summary>
      /// Figure out the maximum retention time to use in extracting the chromatogram for the target peptide. 
      /// </summary>
      /// <param name="peak">Peak information from the elution time strategy.</param>
      /// <returns>Upper bound to use in extracting the chromatogram</returns>
      public static TimeSpan ChooseMaximumRetentionTime(IDictionary<string, object> peak)
      {
         return RetentionTimeLimit(peak, ChromatogramEndReferenceRetentionTime, 3);
      }

      /// <summary>
      /// Figure out the minimum retention time to use in extracting the chromatogram for the target peptide. 
      /// </summary>
      /// <param name="peak">Peak information from the elution time strategy.</param>
      /// <returns>Lower bound to use in extracting the chromatogram, either ChromatogramStart or 3 standard deviations below the mean nominal retention time.</returns>
      public static TimeSpan ChooseMinimumRetentionTime(IDictionary<string, object> peak)
      {
         return RetentionTimeLimit(peak, ChromatogramStartReferenceRetentionTime, -3);
      }

      /// <summary>
      /// A zero standard deviation falls back to the stored chromatogram boundary. Otherwise the
      /// bound is mean plus standardDeviations times the standard deviation. For example, a mean of
      /// 10 min, a deviation of 0.5 min and 3 gives 11.5 min, and -3 gives 8.5 min.
      /// </summary>
      private static TimeSpan RetentionTimeLimit(IDictionary<string, object> peak, string chromatogramLimit, int standardDeviations)
      {
         TimeSpan retval;
         TimeSpan chromatogramSpan = peak.Get<TimeSpan>(PeakToExportFormat.NominalRetentionTimeStandardDeviation);
         if (chromatogramSpan.Ticks == 0)
         {
            retval = peak.Get<TimeSpan>(chromatogramLimit);
         }
         else
         {
            // The multiplication is done in ticks so the result stays an exact TimeSpan.
            retval = peak.Get<TimeSpan>(PeakToExportFormat.NominalRetentionTimeMean) + TimeSpan.FromTicks(chromatogramSpan.Ticks * standardDeviations);
         }

         return retval;
      }
   }
}
