/*
 * Runs a file-finding dialog through the invoker's InvokeIfRequired and returns the chosen file's
 * stream, or null when the dialog is not confirmed with OK.
 */
#region

using System.IO;
using System.Windows.Forms;

#endregion

namespace MsmsImportExport
{
    public class MgfFileOpener : IAskForMgfFile
    {
        private readonly IInvokeOnParentThread invoker;

        public MgfFileOpener(IInvokeOnParentThread invoker)
        {
            this.invoker = invoker;
        }

        #region IAskForMgfFile Members

        public Stream Open(string targetFileName)
        {
            return invoker.InvokeIfRequired(() => DoOpen(targetFileName));
        }

        #endregion

        private static Stream DoOpen(string targetFileName)
        {
            using (var form = new FindMgfFileForm
                       {
                           TargetFileName = targetFileName
                       })
            {
                // The form is disposed on leaving the using block, but the stream from OpenFile is
                // returned open, so the caller must close it.
                return form.ShowDialog() == DialogResult.OK ? form.OpenFile() : null;
            }
        }
    }
}
