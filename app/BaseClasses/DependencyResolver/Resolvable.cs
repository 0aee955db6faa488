using System;

namespace BaseClasses.DependencyResolver
{
    /// <summary>
    /// One resolved instance for a using block: a transient instance (a form, an editor) is
    /// disposed with it, a singleton stays alive for the next caller.
    /// </summary>
    public sealed class Resolvable<T> : IDisposable where T : class
    {
        private readonly bool ownsInstance;

        public Resolvable(T instance, bool ownsInstance)
        {
            Instance = instance;
            this.ownsInstance = ownsInstance;
        }

        public T Instance { get; }

        public void Dispose()
        {
            if (ownsInstance)
                (Instance as IDisposable)?.Dispose();
        }
    }
}
