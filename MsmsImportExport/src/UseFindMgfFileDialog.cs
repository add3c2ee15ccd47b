/*
 * Asks the user to locate an MGF file with a dialog run on the parent thread. It returns the
 * opened stream, or null when the dialog is not confirmed.
 */
using System.IO;
using System.Windows.Forms;

namespace MsmsImportExport
{
    public class UseFindMgfFileDialog : IAskForMgfFile
    {
        private readonly IInvokeOnParentThread invoker;

        public UseFindMgfFileDialog(IInvokeOnParentThread invoker)
        {
            this.invoker = invoker;
        }

        public Stream Open(string spectrumFile)
        {
            return invoker.InvokeIfRequired(() => this.DoOpen(spectrumFile));
        }

        private Stream DoOpen(string spectrumFile)
        {
            // The form is disposed on leaving the using block, after OpenFile has already produced
            // the stream.
            using (var form = new FindMgfFileForm
                           {
                               TargetFileName = spectrumFile
                           })
            {
                return form.ShowDialog() == DialogResult.OK ? form.OpenFile() : null;
            }
        }
    }
}
