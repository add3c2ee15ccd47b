/*
 * A fixed-size dialog built in code. Setting TargetFileName fills the question label and pre-fills
 * the path box, and Browse overwrites the box with the file the user picks. FileName reads the box
 * live, so OpenFile opens whatever path is there when it is called, whether typed or browsed. A
 * path that does not exist makes the FileStream constructor throw.
 */
using System.IO;
using System.Windows.Forms;

namespace MsmsImportExport
{
    /// <summary>
    /// Asks the user where the MGF file named by TargetFileName is: the path can be typed or
    /// browsed to, and OK accepts it.
    /// </summary>
    public class FindMgfFileForm : Form
    {
        private readonly Label targetLabel = new Label { AutoSize = true, Left = 12, Top = 12 };
        private readonly TextBox pathBox = new TextBox { Left = 12, Top = 40, Width = 360 };
        private readonly Button browseButton = new Button { Text = "Browse...", Left = 380, Top = 38, Width = 80 };
        private readonly Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 300, Top = 76, Width = 75 };
        private readonly Button cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 385, Top = 76, Width = 75 };
        private string targetFileName;

        public FindMgfFileForm()
        {
            Text = "Find MGF file";
            ClientSize = new System.Drawing.Size(472, 112);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            // Enter presses OK and Escape presses Cancel. Both close the dialog because their
            // buttons carry a DialogResult.
            AcceptButton = okButton;
            CancelButton = cancelButton;
            browseButton.Click += (sender, args) => Browse();
            Controls.AddRange(new Control[] { targetLabel, pathBox, browseButton, okButton, cancelButton });
        }

        public string TargetFileName
        {
            get { return targetFileName; }
            set
            {
                targetFileName = value;
                // Only the last path part is shown: C:\data\run1.mgf asks "Where is run1.mgf?".
                targetLabel.Text = "Where is " + Path.GetFileName(value) + "?";
                pathBox.Text = value;
            }
        }

        public string FileName => pathBox.Text;

        /// <summary>
        /// Opens the chosen file read-only; the stream can seek.
        /// </summary>
        public Stream OpenFile()
        {
            return new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
        }

        private void Browse()
        {
            // The dialog opens on the target's bare file name, and the first filter entry lists
            // only .mgf files.
            using (var dialog = new OpenFileDialog { Filter = "MGF files (*.mgf)|*.mgf|All files (*.*)|*.*", FileName = Path.GetFileName(targetFileName) })
            {
                // On Cancel the box keeps its earlier text.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    pathBox.Text = dialog.FileName;
                }
            }
        }
    }
}
