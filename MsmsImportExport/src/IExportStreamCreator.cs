using System.IO;

namespace MsmsImportExport
{
    /// <summary>
    /// Callers get a stream that never overwrites an existing file, so the written name may differ
    /// from the requested one.
    /// </summary>
    public interface IExportStreamCreator
    {
        /// <summary>
        ///     Creates a file stream for writing, converts the filename to a valid
        ///     filename (that contains no invalid characters), and ensures that
        ///     no files of the same name exist (so no overwriting of existing files
        ///     is done).
        /// </summary>
        /// <returns>A valid file stream for writing.</returns>
        Stream CreateExportStream(string fileName);
    }
}
