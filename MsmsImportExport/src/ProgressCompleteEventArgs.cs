/*
 * Event data carrying one progress value, fixed at construction.
 */
using System;

namespace MsmsImportExport
{
    public class ProgressCompleteEventArgs : EventArgs
    {
        private readonly double progressComplete;

        public ProgressCompleteEventArgs(double progressComplete)
        {
            this.progressComplete = progressComplete;
        }

        public double ProgressComplete
        {
            get { return progressComplete; }
        }
    }
}
