using SimpleInjector;

namespace BaseClasses.DependencyResolver
{
    /// <summary>
    /// Holds the program's one SimpleInjector container: the start registers the editors and
    /// services in Container, the parts take them through Resolve.
    /// </summary>
    public static class DependencyContainer
    {
        /// <summary>
        /// Not verified on the first resolve: verifying would create every registered form.
        /// </summary>
        public static Container Container { get; } = new Container { Options = { EnableAutoVerification = false } };

        public static Resolvable<T> Resolve<T>() where T : class
        {
            var registration = Container.GetRegistration(typeof(T));
            var instance = Container.GetInstance<T>();
            return new Resolvable<T>(instance, registration == null || registration.Lifestyle == Lifestyle.Transient);
        }
    }
}
