namespace DialogsStarting
{
    /// <summary>
    /// The about window's setting key and texts: the KSeF synchronisation flag (the key the main
    /// window reads at start) and the notice shown when Ctrl+K switches it.
    /// </summary>
    internal static class GlobalDefinitions
    {
        internal static class Parameters
        {
            internal static readonly string RegistryKSeFSynchronization = r.a(-1386794545);
        }

        internal static class OWerte
        {
            internal const string True = "Włączono";

            internal const string False = "Wyłączono";

            internal const string ParametrKSeFSynchronizacja = " synchronizację dokumentów z KSeF.";
        }
    }
}
