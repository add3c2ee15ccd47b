/*
 * Runs a function on the thread that owns a Windows Forms control and returns its result.
 */
using System;
using System.Windows.Forms;

namespace MsmsImportExport
{
    public class InvokeOnControlThread : IInvokeOnParentThread
    {
        private readonly Control parent;

        public InvokeOnControlThread(Control parent)
        {
            this.parent = parent;
        }

        public TResult InvokeIfRequired<TResult>(Func<TResult> action)
        {
            // Control.Invoke blocks until the delegate has run on the control's thread, and
            // returns its result boxed as object.
            if (parent.InvokeRequired)
            {
                return (TResult)parent.Invoke(action);
            }
            return action();
        }
    }
}
