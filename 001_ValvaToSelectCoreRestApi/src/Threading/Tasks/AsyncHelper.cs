using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaTo.Select.Core.RestApi.Threading.Tasks
{
    /// <summary>
    ///     Helper class for bridging between synchronous and asynchronous
    ///     methods.
    /// </summary>
    /// <remarks>
    ///     http://stackoverflow.com/questions/9343594/how-to-call-asynchronous-method-from-synchronous-method-in-c
    /// </remarks>
    public static class AsyncHelper
    {
        /// <summary>
        ///     Private field for hosting task factory in the execution.
        /// </summary>
        private static readonly TaskFactory _taskFactory = new TaskFactory(CancellationToken.None, 
            TaskCreationOptions.None, TaskContinuationOptions.None, 
            TaskScheduler.Default);

        /// <summary>
        ///     Calls a method that returns <see cref="Task{TResult}"/> to
        ///     execute it in an async pattern.
        /// </summary>
        /// <typeparam name="TResult">
        ///     The return type of the underlying method.
        /// </typeparam>
        /// <param name="func">
        ///     The asynchronous task to execute.
        /// </param>
        /// <returns>
        ///     Returns a value of <typeparamref name="TResult"/> when
        ///     the function has completed.
        /// </returns>
        [DebuggerHidden]
        public static TResult RunSync<TResult>(Func<Task<TResult>> func)
        {
            // StartNew runs func on a thread-pool thread through TaskScheduler.Default, so the
            // async method does not capture the caller's synchronization context. Its
            // continuations therefore do not need the blocked thread. Unwrap flattens
            // Task<Task<TResult>>, and GetResult rethrows the original exception rather than an
            // AggregateException.
            return _taskFactory
                .StartNew<Task<TResult>>(func)
                .Unwrap<TResult>()
                .GetAwaiter()
                .GetResult();
        }

        /// <summary>
        ///     Runs the specific <see cref="Task"/> synchronously
        ///     and blocks until it returns.
        /// </summary>
        /// <param name="func">The method to run.</param>
        [DebuggerHidden]
        public static void RunSync(Func<Task> func)
        {
            // Same pattern as the generic overload, without a result.
            _taskFactory
                .StartNew<Task>(func)
                .Unwrap()
                .GetAwaiter()
                .GetResult();
        }
    }
}
