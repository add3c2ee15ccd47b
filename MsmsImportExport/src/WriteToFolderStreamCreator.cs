/*
 * Creates export files inside one fixed folder and turns the usual file-creation failures into
 * MS2FileCreationException.
 */
#region

using System;
using System.Globalization;
using System.IO;
using System.Security;

#endregion

namespace MsmsImportExport
{
    public class WriteToFolderStreamCreator : IExportStreamCreator
    {
        private readonly DirectoryInfo folder;

        public WriteToFolderStreamCreator(DirectoryInfo folder)
        {
            this.folder = folder;
        }

        #region IExportStreamCreator Members

        public Stream CreateExportStream(string fileName)
        {
            try
            {
                // FileMode.Create replaces an existing file of that name, and FileShare.None keeps
                // others from opening it until the returned stream is closed; the caller must
                // dispose that stream.
                return new FileStream(Path.Combine(folder.FullName, fileName), FileMode.Create, FileAccess.ReadWrite,
                                      FileShare.None);
            }
            catch (IOException e)
            {
                // Each of the five caught types is wrapped the same way, keeping the caught
                // exception as the inner one; any other exception passes through unchanged.
                throw new MS2FileCreationException(Message(fileName, e), e);
            }
            catch (ArgumentException e)
            {
                throw new MS2FileCreationException(Message(fileName, e), e);
            }
            catch (NotSupportedException e)
            {
                throw new MS2FileCreationException(Message(fileName, e), e);
            }
            catch (SecurityException e)
            {
                throw new MS2FileCreationException(Message(fileName, e), e);
            }
            catch (UnauthorizedAccessException e)
            {
                throw new MS2FileCreationException(Message(fileName, e), e);
            }
        }

        private static string Message(string filename, Exception ex)
        {
            return string.Format(CultureInfo.CurrentCulture, "Could not create {0}, {1}", filename, ex.Message);
        }

        #endregion
    }
}
