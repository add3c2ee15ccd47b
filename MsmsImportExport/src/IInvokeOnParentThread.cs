using System;

namespace MsmsImportExport
{
    /// <summary>
    ///     Enables execution of a lambda thunk on the same thread as the Main Window.
    /// </summary>
    public interface IInvokeOnParentThread
    {
        /// <summary>
        ///     Executes the given lambda function on the same thread as the caller's MainForm (window).
        /// </summary>
        /// <typeparam name="TResult">The return type of the lambda thunk.</typeparam>
        /// <param name="action">The lambda thunk.</param>
        /// <returns>The return value of the lambda thunk.</returns>
        TResult InvokeIfRequired<TResult>(Func<TResult> action);
    }
}
