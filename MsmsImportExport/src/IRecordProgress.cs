/*
 * Exposes a settable progress value for code that reports progress.
 */
namespace MsmsImportExport
{
    public interface IRecordProgress
    {
        double Progress { get; set; }
    }
}
