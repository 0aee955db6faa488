using System.Linq;
using System.Reflection;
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
        public static Container Container { get; } = CreateContainer();

        private static Container CreateContainer()
        {
            var container = new Container { Options = { EnableAutoVerification = false } };
            container.RegisterInitializer<object>(FillInjectables);
            return container;
        }

        /// <summary>
        /// Sets the [Injectable] properties of a created instance from the registered services.
        /// </summary>
        private static void FillInjectables(object instance)
        {
            foreach (var property in instance.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                         .Where(p => p.CanWrite && p.IsDefined(typeof(InjectableAttribute), true)))
            {
                var registration = Container.GetRegistration(property.PropertyType);
                if (registration != null)
                    property.SetValue(instance, registration.GetInstance());
            }
        }

        public static Resolvable<T> Resolve<T>() where T : class
        {
            var registration = Container.GetRegistration(typeof(T));
            var instance = Container.GetInstance<T>();
            return new Resolvable<T>(instance, registration == null || registration.Lifestyle == Lifestyle.Transient);
        }
    }
}
