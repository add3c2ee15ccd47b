/*
 * Abstracts opening a readable stream for a named MGF file.
 */
using System.IO;

namespace MsmsImportExport
{
    public interface IAskForMgfFile
    {
        Stream Open(string targetFileName);
    }
}
