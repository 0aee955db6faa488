using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BaseClasses.Helpers
{
    /// <summary>
    /// Background work for the forms: a task runs off the UI thread and its result is handed to an
    /// action on the thread that started it (the form's), unless the form is closed by then. A
    /// task that failed goes to ErrorHelper instead of the action, unless runWhenFaulted is set.
    /// </summary>
    public static class TaskHelper
    {
        /// <summary>
        /// A task that completes after the delay, started from the factory callers chain on.
        /// </summary>
        public static Task Delay(this TaskFactory factory, TimeSpan delay)
        {
            return Task.Delay(delay);
        }

        public static Task<T> StartNewTaskWithErrorHandling<T>(Func<T> function)
        {
            return StartAndContinueTaskWithErrorHandling(function);
        }

        /// <summary>
        /// Starts the function; an exception it throws is shown through ErrorHelper and the
        /// returned task then ends with default(T) instead of faulting.
        /// </summary>
        public static Task<T> StartAndContinueTaskWithErrorHandling<T>(Func<T> function)
        {
            return Task.Factory.StartNew(function).ContinueWith(t =>
            {
                if (t.IsFaulted)
                {
                    ErrorHelper.HandleException(t.Exception.GetBaseException());
                    return default(T);
                }
                return t.Result;
            }, TaskScheduler.Default);
        }

        public static Task ThenExecuteAction<T>(this Task<T> task, Control control, Action<T> action, bool runWhenFaulted = false)
        {
            return ThenExecuteActionWithTask(task, control, t => action(t.Result), runWhenFaulted);
        }

        public static Task ThenExecuteAction<T>(this Task<T> task, Control control, Action action, bool runWhenFaulted = false)
        {
            return ThenExecuteActionWithTask(task, control, t => action(), runWhenFaulted);
        }

        public static Task ThenExecuteAction(this Task task, Control control, Action action, bool runWhenFaulted = false)
        {
            return Then(task, control, action, runWhenFaulted);
        }

        /// <summary>
        /// Hands the finished task itself to the action, so the action reads its state. The task
        /// returned ends after the action and carries the first task's result (default when it did
        /// not run to completion; its error was already handled).
        /// </summary>
        public static Task<T> ThenExecuteActionWithTask<T>(this Task<T> task, Control control, Action<Task<T>> action, bool runWhenFaulted = false)
        {
            return Then(task, control, () => action(task), runWhenFaulted)
                .ContinueWith(t => task.Status == TaskStatus.RanToCompletion ? task.Result : default(T));
        }

        private static Task Then(Task task, Control control, Action action, bool runWhenFaulted)
        {
            return task.ContinueWith(t =>
            {
                if (control != null && control.IsDisposed)
                    return;
                if (t.IsFaulted && !runWhenFaulted)
                {
                    ErrorHelper.HandleException(t.Exception.GetBaseException());
                    return;
                }
                action();
            }, OnStartingThread());
        }

        /// <summary>
        /// Continuations run on the caller's UI thread; without one (a service, a test) on the pool.
        /// </summary>
        private static TaskScheduler OnStartingThread()
        {
            return SynchronizationContext.Current != null ? TaskScheduler.FromCurrentSynchronizationContext() : TaskScheduler.Default;
        }
    }
}
