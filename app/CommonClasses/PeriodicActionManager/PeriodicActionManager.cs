using System;
using System.Collections.Generic;

namespace CommonClasses.PeriodicActionManager
{
    /// <summary>
    /// Holds the program's periodic actions (such as periodic reports); FMain's information item
    /// runs them all at once, not on their schedule.
    /// </summary>
    public static class PeriodicActionManager
    {
        private static readonly List<Action> actions = new List<Action>();

        public static void RegisterAction(Action action)
        {
            lock (actions)
                actions.Add(action);
        }

        public static void ExecuteAllActions()
        {
            Action[] all;
            lock (actions)
                all = actions.ToArray();
            foreach (var action in all)
                action();
        }
    }
}
