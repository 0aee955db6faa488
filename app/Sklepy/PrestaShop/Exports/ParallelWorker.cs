/*
 * Starts the same action on several tasks at once and returns one task combining them. Every task
 * gets the same delegate, so any splitting of work between them has to happen inside the action,
 * e.g. by taking items from a shared queue.
 */
using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Sklepy.PrestaShop.Exports
{
    public class ParallelWorker
    {
        private readonly Action m_Action;
        private readonly int m_MaxParallelTasks;

        public ParallelWorker(int maxParallelTasks, Action action)
        {
            m_MaxParallelTasks = maxParallelTasks;
            m_Action = action;
        }

        public Task Run(CancellationToken? cancellationToken = null)
        {
            var workers = new List<Task>();
            for (int i = 0; i < m_MaxParallelTasks; i++)
            {
                var task = Task.Factory.StartNewOnDefaultScheduler(m_Action, cancellationToken);
                workers.Add(task);
            }
            return Task.Factory.WhenAll(workers, cancellationToken);
        }
    }
}
