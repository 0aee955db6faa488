/*
 * Limits calls both by concurrency and by rate. At most maxCount delegates run at once, and each
 * new one waits until resetSpan has passed since the oldest of the last maxCount releases. A
 * SemaphoreSlim holds the concurrency slots, and a queue holds the UTC release times. Wait
 * dequeues one time and sleeps off any remainder of the window; Release enqueues the current time
 * and frees a slot. Run brackets the delegate with these two and records entering, executing and
 * leaving lines in SemaphoreLogger, which keeps them in memory until SaveToFile writes them out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Sklepy.BaseLinker.Throttling
{
    public class TimeSpanSemaphore : IDisposable
    {
        private readonly SemaphoreSlim m_Pool;
        /// <summary>
        /// Holds maxCount entries whenever no call is between Wait and Release. Each Wait removes
        /// one entry and each Release adds one.
        /// </summary>
        private readonly Queue<DateTime> m_ReleaseTimes;
        private readonly TimeSpan m_ResetSpan;
        private readonly object m_QueueLock = new object();

        /// <summary>
        /// Initializes a new instance of the TimeSpanSemaphore class.
        /// </summary>
        public TimeSpanSemaphore(
            int maxCount,
            TimeSpan resetSpan)
        {
            // Counts of zero or less are raised to 1 so the SemaphoreSlim and the queue can be
            // built.
            if (maxCount <= 0)
            {
                maxCount = 1;
            }

            m_Pool = new SemaphoreSlim(maxCount, maxCount);
            m_ResetSpan = resetSpan;

            m_ReleaseTimes = new Queue<DateTime>(maxCount);
            for (int i = 0; i < maxCount; i++)
            {
                // MinValue entries let the first maxCount calls start without sleeping, because
                // MinValue plus the span is already in the past.
                m_ReleaseTimes.Enqueue(DateTime.MinValue);
            }
        }

        /// <summary>
        /// Releases resources.
        /// </summary>
        public void Dispose()
        {
            m_Pool.Dispose();
        }

        /// <summary>
        /// Runs the func delegate when there's a free slot in the queue or waits to enter the queue.
        /// </summary>
        /// <typeparam name="TResult">The type of object func returns.</typeparam>
        /// <param name="func">Function that represents work to be done.</param>
        /// <param name="cancellationToken">A CancellationToken to observe while waiting to enter the semaphore.</param>
        /// <returns>Func return value.</returns>
        public TResult Run<TResult>(Func<TResult> func, CancellationToken? cancellationToken = null, [CallerMemberName] string memberName = null)
        {
            // The Guid ties together the three log lines of one call when calls interleave.
            var memberId = Guid.NewGuid();

            SemaphoreLogger.Log($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}] {memberName} is entering [{memberId}].");

            Wait(cancellationToken ?? CancellationToken.None);

            try
            {
                SemaphoreLogger.Log($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}] {memberName} is executing [{memberId}].");

                return func();
            }
            finally
            {
                SemaphoreLogger.Log($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}] {memberName} is leaving [{memberId}].");
                Release();
            }
        }

        private void Wait(CancellationToken cancelToken)
        {
            m_Pool.Wait(cancelToken);

            DateTime lastRemainingRequestStartUTC;
            lock (m_QueueLock)
            {
                lastRemainingRequestStartUTC = m_ReleaseTimes.Dequeue();
            }

            DateTime currentTimeUTC = DateTime.UtcNow;
            // Example with maxCount 2 and a 1 s span: releases happened at 0.0 s and 0.3 s. A
            // third call entering at 0.5 s dequeues 0.0 s and sleeps 500 ms, until 1.0 s.
            var resetTimeUTC = lastRemainingRequestStartUTC.Add(m_ResetSpan);
            if (resetTimeUTC > currentTimeUTC)
            {
                // Ticks are truncated to whole milliseconds with a floor of 1, so a remaining gap
                // under 1 ms still sleeps 1 ms.
                int millisecondsTimeout = Math.Max((int)(resetTimeUTC.Subtract(currentTimeUTC).Ticks / TimeSpan.TicksPerMillisecond), 1);
                // WaitOne returns true only when the token is cancelled. The slot and a fresh
                // release time are handed back before throwing, so the semaphore count and the
                // queue stay balanced.
                if (cancelToken.WaitHandle.WaitOne(millisecondsTimeout))
                {
                    Release();
                    cancelToken.ThrowIfCancellationRequested();
                }
            }
        }

        private void Release()
        {
            lock (m_QueueLock)
            {
                // The time is recorded at release, not at start, so the window is measured from
                // the end of each call.
                m_ReleaseTimes.Enqueue(DateTime.UtcNow);
            }

            m_Pool.Release();
        }
    }

    public static class SemaphoreLogger
    {
        public static string FilePath { get; } = CreateFilePath();
        public static SynchronizedCollection<string> Logs = new SynchronizedCollection<string>();

        public static void Log(string message)
        {
            Logs.Add(message);
        }

        public static void SaveToFile()
        {
            // Overwrites the file with every line collected since start-up; Log never removes
            // entries.
            System.IO.File.WriteAllLines(FilePath, Logs);
        }

        private static string CreateFilePath()
        {
            // UserAppDataPath ends in product-name and version folders. Removing them puts the log
            // file in the parent folder of the product folder.
            var appDataPath =
                System.Windows.Forms.Application.UserAppDataPath.Replace(
                    $"{System.Windows.Forms.Application.ProductName}{System.IO.Path.DirectorySeparatorChar}{System.Windows.Forms.Application.ProductVersion}",
                    String.Empty);

            return System.IO.Path.Combine(appDataPath, "LogBL_Requests.txt");
        }
    }
}
