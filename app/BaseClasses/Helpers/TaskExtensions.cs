using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BaseClasses.Helpers
{
    /// <summary>
    /// Continuation helpers that run a delegate only after success and pass faults or cancellation
    /// of the source task on to the returned task.
    /// </summary>
    public static class TaskExtensions
    {
        #region Public methods

        /// <summary>
        /// Rejestruje delegata do wykonania, gdy to zadanie jest pomyślnie zakończone.
        /// Wszelkie wyjątki powstałe w tym zadaniu nie dotyczą zadania powracającego.
        /// </summary>
        public static Task IfCompletedContinueWith(this Task task, Action<Task> continuation,
            CancellationToken? cancellationToken = null)
        {
            #region Checks

            // The token cancels the bookkeeping continuations and the returned task; the user
            // continuation itself is registered without it.
            cancellationToken = cancellationToken ?? CancellationToken.None;

            #endregion

            var completeSource = new TaskCompletionSource<bool>();
            ((CancellationToken) cancellationToken).Register(() => completeSource.TrySetCanceled());
            // The user continuation runs only after success; if the source did not succeed it is
            // cancelled, and the check on task.Status below then leaves completeSource to the
            // second continuation.
            task.ContinueWith(continuation, TaskContinuationOptions.OnlyOnRanToCompletion).ContinueWith(t =>
            {
                // Without this guard both continuations would try to complete completeSource on a
                // failed source, and the second Set call would throw.
                if (task.Status == TaskStatus.RanToCompletion)
                {
                    if (t.Status == TaskStatus.RanToCompletion)
                        completeSource.SetResult(true);
                    else
                        completeSource.CopyStatusFrom(t);
                }
            }, (CancellationToken) cancellationToken, TaskContinuationOptions.ExecuteSynchronously,
                TaskScheduler.Default);
            // A faulted or cancelled source goes straight to the result, so the continuation never
            // runs and its result stays unset.
            task.ContinueWith(t => { completeSource.CopyStatusFrom(t); }, (CancellationToken) cancellationToken,
                TaskContinuationOptions.NotOnRanToCompletion, TaskScheduler.Default);
            return completeSource.Task;
        }

        /// <summary>
        /// Rejestruje delegata do wykonania, gdy to zadanie jest pomyślnie zakończone.
        /// Wszelkie wyjątki powstałe w tym zadaniu nie dotyczą zadania powracającego.
        /// </summary>
        public static Task IfCompletedContinueWith<T>(this Task<T> task, Action<Task<T>> continuation,
            CancellationToken? cancellationToken = null)
        {
            #region Checks

            cancellationToken = cancellationToken ?? CancellationToken.None;

            #endregion

            var completeSource = new TaskCompletionSource<bool>();
            ((CancellationToken) cancellationToken).Register(() => completeSource.TrySetCanceled());
            task.ContinueWith(continuation, TaskContinuationOptions.OnlyOnRanToCompletion).ContinueWith(t =>
            {
                if (task.Status == TaskStatus.RanToCompletion)
                {
                    if (t.Status == TaskStatus.RanToCompletion)
                        completeSource.SetResult(true);
                    else
                        completeSource.CopyStatusFrom(t);
                }
            }, (CancellationToken) cancellationToken, TaskContinuationOptions.ExecuteSynchronously,
                TaskScheduler.Default);
            task.ContinueWith(t => { completeSource.CopyStatusFrom(t); }, (CancellationToken) cancellationToken,
                TaskContinuationOptions.NotOnRanToCompletion, TaskScheduler.Default);
            return completeSource.Task;
        }

        /// <summary>
        /// Rejestruje delegata do wykonania, gdy to zadanie jest pomyślnie zakończone.
        /// Wszelkie wyjątki powstałe w tym zadaniu nie dotyczą zadania powracającego.
        /// </summary>
        public static Task<TResult> IfCompletedContinueWith<TResult>(this Task task,
            Func<Task, TResult> continuation, CancellationToken? cancellationToken = null)
        {
            #region Checks

            cancellationToken = cancellationToken ?? CancellationToken.None;

            #endregion

            var completeSource = new TaskCompletionSource<TResult>();
            ((CancellationToken) cancellationToken).Register(() => completeSource.TrySetCanceled());
            task.ContinueWith(continuation, TaskContinuationOptions.OnlyOnRanToCompletion).ContinueWith(t =>
            {
                if (task.Status == TaskStatus.RanToCompletion)
                {
                    if (t.Status == TaskStatus.RanToCompletion)
                        completeSource.SetResult(t.Result);
                    else
                        completeSource.CopyStatusFrom(t);
                }
            }, (CancellationToken) cancellationToken, TaskContinuationOptions.ExecuteSynchronously,
                TaskScheduler.Default);
            task.ContinueWith(t => { completeSource.CopyStatusFrom(t); }, (CancellationToken) cancellationToken,
                TaskContinuationOptions.NotOnRanToCompletion, TaskScheduler.Default);
            return completeSource.Task;
        }

        /// <summary>
        /// Rejestruje delegata do wykonania, gdy to zadanie zostanie pomyślnie zakończone.
        /// Wszelkie wyjątki powstałe w tym zadaniu nie dotyczą zadania powracającego.
        /// </summary>
        public static Task<TResult> IfCompletedContinueWith<T, TResult>(this Task<T> task,
            Func<Task<T>, TResult> continuation, CancellationToken? cancellationToken = null)
        {
            #region Checks

            cancellationToken = cancellationToken ?? CancellationToken.None;

            #endregion

            var completeSource = new TaskCompletionSource<TResult>();
            ((CancellationToken) cancellationToken).Register(() => completeSource.TrySetCanceled());
            task.ContinueWith(continuation, TaskContinuationOptions.OnlyOnRanToCompletion).ContinueWith(t =>
            {
                if (task.Status == TaskStatus.RanToCompletion)
                {
                    if (t.Status == TaskStatus.RanToCompletion)
                        completeSource.SetResult(t.Result);
                    else
                        completeSource.CopyStatusFrom(t);
                }
            }, (CancellationToken) cancellationToken, TaskContinuationOptions.ExecuteSynchronously,
                TaskScheduler.Default);
            task.ContinueWith(t => { completeSource.CopyStatusFrom(t); }, (CancellationToken) cancellationToken,
                TaskContinuationOptions.NotOnRanToCompletion, TaskScheduler.Default);
            return completeSource.Task;
        }

        /// <summary>
        /// Rejestruje delegata do wykonania, gdy to zadanie jest zakończone sukcesem w kontekście sterowania.
        /// Wszelkie wyjątki powstałe w tym zadaniu nie dotyczą zadania powracającego.
        /// </summary>
        public static Task IfCompletedContinueInControlContextWith<T>(this Task<T> task, Control controlContext,
            Action<Task<T>> continuation, CancellationToken? cancellationToken = null)
        {
            // Invoke blocks the worker thread until the UI thread runs the delegate; a disposed
            // control or a UI thread waiting on this task leaves it hanging or failing.
            return task.IfCompletedContinueWith(t => controlContext.Invoke(new Action(() => continuation(t))),
                cancellationToken: cancellationToken);
        }

        /// <summary>
        /// Rejestruje delegata do wykonania, gdy to zadanie jest zakończone sukcesem w kontekście sterowania.
        /// Wszelkie wyjątki powstałe w tym zadaniu nie dotyczą zadania powracającego. 
        /// </summary>
        public static Task IfNotCompletedContinueInControlContextWith<T>(this Task<T> task,
            Control controlContext, Action<Task<T>> continuationAction, CancellationToken? cancellationToken = null)
        {
            // Runs only when the task faulted or was cancelled; the returned task is a plain
            // continuation, so it is cancelled rather than faulted when the source succeeded.
            return task.ContinueWith(t => controlContext.Invoke(new Action(() => continuationAction(t))),
                cancellationToken ?? CancellationToken.None,
                TaskContinuationOptions.NotOnRanToCompletion, TaskScheduler.Default);
        }

        /// <summary>
        /// Zarejestruj delegata do wykonania, gdy to zadanie jest pomyślnie zakończone,
        /// takie, które powraca w wyniku zadania powżejego.
        /// Wszelkie wyjątki powstałe w tym zadaniu nie dotyczą zadania powracającego.
        /// </summary>
        public static Task<TNewResult> IfCompletedContinueWithTask<T, TNewResult>(this Task<T> task,
            Func<Task<T>, Task<TNewResult>> continuation, CancellationToken? cancellationToken = null)
        {
            #region Checks

            cancellationToken = cancellationToken ?? CancellationToken.None;

            #endregion

            var completeSource = new TaskCompletionSource<TNewResult>();
            ((CancellationToken) cancellationToken).Register(() => completeSource.TrySetCanceled());
            // Unwrap makes the result follow the inner task the continuation returns, not just the
            // delegate call; a continuation returning null makes the unwrapped task cancelled.
            task.ContinueWith(continuation,
                    TaskContinuationOptions.NotOnFaulted | TaskContinuationOptions.NotOnCanceled |
                    TaskContinuationOptions.ExecuteSynchronously)
                .Unwrap()
                .ContinueWith(t =>
                {
                    if (task.Status == TaskStatus.RanToCompletion)
                    {
                        if (t.Status == TaskStatus.RanToCompletion)
                            completeSource.SetResult(t.Result);
                        else
                            completeSource.CopyStatusFrom(t);
                    }
                }, (CancellationToken) cancellationToken,
                    TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default);
            // ExecuteSynchronously here keeps the source's failure state passing on immediately,
            // on the thread that completed the source.
            task.ContinueWith(t => { completeSource.CopyStatusFrom(t); }, (CancellationToken) cancellationToken,
                TaskContinuationOptions.NotOnRanToCompletion | TaskContinuationOptions.ExecuteSynchronously,
                TaskScheduler.Default);
            return completeSource.Task;
        }

        /// <summary>
        /// Zarejestruj delegata do wykonania, gdy to zadanie jest pomyślnie zakończone,
        /// takie, które powraca w wyniku zadania powżejego.
        /// Wszelkie wyjątki powstałe w tym zadaniu nie dotyczą zadania powracającego.
        /// </summary>
        public static Task IfCompletedContinueWithTask<T>(this Task<T> task,
            Func<Task<T>, Task> continuation, CancellationToken? cancellationToken = null)
        {
            #region Checks

            cancellationToken = cancellationToken ?? CancellationToken.None;

            #endregion

            var completeSource = new TaskCompletionSource<bool>();
            ((CancellationToken) cancellationToken).Register(() => completeSource.TrySetCanceled());
            task.ContinueWith(continuation,
                    TaskContinuationOptions.NotOnFaulted | TaskContinuationOptions.NotOnCanceled |
                    TaskContinuationOptions.ExecuteSynchronously)
                .Unwrap()
                .ContinueWith(t =>
                {
                    if (task.Status == TaskStatus.RanToCompletion)
                    {
                        if (t.Status == TaskStatus.RanToCompletion)
                            completeSource.SetResult(true);
                        else
                            completeSource.CopyStatusFrom(t);
                    }
                }, (CancellationToken) cancellationToken,
                    TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default);
            task.ContinueWith(t => { completeSource.CopyStatusFrom(t); }, (CancellationToken) cancellationToken,
                TaskContinuationOptions.NotOnRanToCompletion | TaskContinuationOptions.ExecuteSynchronously,
                TaskScheduler.Default);
            return completeSource.Task;
        }

        /// <summary>
        /// Rejestruje delegata do wykonania, gdy to zadanie jest pomyślnie zakończone,
        /// takie, które powraca w wyniku zadania powżejego.
        /// Wszelkie wyjątki powstałe w tym zadaniu nie dotyczą zadania powracającego.
        /// </summary>
        public static Task<TNewResult> IfCompletedContinueWithTask<TNewResult>(this Task task,
            Func<Task, Task<TNewResult>> continuation, CancellationToken? cancellationToken = null)
        {
            #region Checks

            cancellationToken = cancellationToken ?? CancellationToken.None;

            #endregion

            var completeSource = new TaskCompletionSource<TNewResult>();
            ((CancellationToken) cancellationToken).Register(() => completeSource.TrySetCanceled());
            task.ContinueWith(continuation,
                    TaskContinuationOptions.NotOnFaulted | TaskContinuationOptions.NotOnCanceled |
                    TaskContinuationOptions.ExecuteSynchronously)
                .Unwrap()
                .ContinueWith(t =>
                {
                    if (task.Status == TaskStatus.RanToCompletion)
                    {
                        if (t.Status == TaskStatus.RanToCompletion)
                            completeSource.SetResult(t.Result);
                        else
                            completeSource.CopyStatusFrom(t);
                    }
                }, (CancellationToken) cancellationToken,
                    TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default);
            task.ContinueWith(t => { completeSource.CopyStatusFrom(t); }, (CancellationToken) cancellationToken,
                TaskContinuationOptions.NotOnRanToCompletion | TaskContinuationOptions.ExecuteSynchronously,
                TaskScheduler.Default);
            return completeSource.Task;
        }

        /// <summary>
        /// Rejestruje delegata do wykonania, gdy to zadanie jest pomyślnie zakończone,
        /// takie, które powraca w wyniku zadania powżejego.
        /// Wszelkie wyjątki powstałe w tym zadaniu nie dotyczą zadania powracającego.
        /// </summary>
        public static Task IfCompletedContinueWithTask(this Task task,
            Func<Task, Task> continuation, CancellationToken? cancellationToken = null)
        {
            #region Checks

            cancellationToken = cancellationToken ?? CancellationToken.None;

            #endregion

            var completeSource = new TaskCompletionSource<bool>();
            ((CancellationToken) cancellationToken).Register(() => completeSource.TrySetCanceled());
            task.ContinueWith(continuation,
                    TaskContinuationOptions.NotOnFaulted | TaskContinuationOptions.NotOnCanceled |
                    TaskContinuationOptions.ExecuteSynchronously)
                .Unwrap()
                .ContinueWith(t =>
                {
                    if (task.Status == TaskStatus.RanToCompletion)
                    {
                        if (t.Status == TaskStatus.RanToCompletion)
                            completeSource.SetResult(true);
                        else
                            completeSource.CopyStatusFrom(t);
                    }
                }, (CancellationToken) cancellationToken,
                    TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default);
            task.ContinueWith(t => { completeSource.CopyStatusFrom(t); }, (CancellationToken) cancellationToken,
                TaskContinuationOptions.NotOnRanToCompletion | TaskContinuationOptions.ExecuteSynchronously,
                TaskScheduler.Default);
            return completeSource.Task;
        }

        /// <summary>
        /// Starts the action on the thread pool (TaskScheduler.Default), whatever scheduler is current.
        /// </summary>
        public static Task StartNewOnDefaultScheduler(this TaskFactory factory, Action action,
            CancellationToken? cancellationToken = null)
        {
            return factory.StartNew(action, cancellationToken ?? CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default);
        }

        /// <summary>
        /// Starts the function on the thread pool (TaskScheduler.Default), whatever scheduler is current.
        /// </summary>
        public static Task<TResult> StartNewOnDefaultScheduler<TResult>(this TaskFactory factory, Func<TResult> function,
            CancellationToken? cancellationToken = null)
        {
            return factory.StartNew(function, cancellationToken ?? CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default);
        }

        /// <summary>
        /// A task already completed with the given result.
        /// </summary>
        public static Task<TResult> FromResult<TResult>(this TaskFactory factory, TResult result)
        {
            return Task.FromResult(result);
        }

        /// <summary>
        /// WhenAll over the tasks given one by one.
        /// </summary>
        public static Task WhenAll(this TaskFactory factory, params Task[] tasks)
        {
            return factory.WhenAll((System.Collections.Generic.IEnumerable<Task>)tasks);
        }

        /// <summary>
        /// Completes when every task has finished; a fault of any of them faults the returned task.
        /// </summary>
        public static Task WhenAll(this TaskFactory factory, System.Collections.Generic.IEnumerable<Task> tasks,
            CancellationToken? cancellationToken = null)
        {
            return factory.ContinueWhenAll(System.Linq.Enumerable.ToArray(tasks), Task.WaitAll, cancellationToken ?? CancellationToken.None,
                TaskContinuationOptions.None, TaskScheduler.Default);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Passes a final failure state on; every caller reaches it only for Faulted or Canceled,
        /// so the two throwing branches guard against misuse.
        /// </summary>
        private static void CopyStatusFrom<TResult>(this TaskCompletionSource<TResult> a, Task b)
        {
            switch (b.Status)
            {
                case TaskStatus.Faulted:
                    // InnerExceptions keeps each original exception instead of nesting the
                    // AggregateException again.
                    a.SetException(b.Exception.InnerExceptions);
                    break;
                case TaskStatus.Canceled:
                    a.SetCanceled();
                    break;
                case TaskStatus.RanToCompletion:
                    throw new InvalidOperationException(
                        "Nie można skopiować stanu z zadania, które pozostaje zakończone sukcesem.");
                default:
                    throw new InvalidOperationException(
                        "Nie można skopiować status z zadania, które nie zostało zakończene.");
            }
        }

        #endregion
    }
}
