/*
 * Static shortcuts over the settings store. Each method resolves IUstawienia from
 * DependencyContainer, makes one call on its Instance, and disposes the resolved wrapper when the
 * call returns or throws. Nothing is kept between calls, so defaults, write-backs on reads and the
 * need to initialize first all depend on the resolved implementation.
 */
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Functional;
using System;

namespace DatabaseLibraries
{
    public static class UstawieniaHelper
    {
        public static bool Exists(string id)
        {
            using (Resolvable<IUstawienia> interfaceItem = DependencyContainer.Resolve<IUstawienia>())
            {
                return interfaceItem.Instance.Exists(id);
            }
        }

        /// <summary>
        /// No default is passed, so the implementation's own default applies. For Ustawienia that
        /// default is 0, stored on the first read of a missing id.
        /// </summary>
        public static bool GetBool(string id)
        {
            using (Resolvable<IUstawienia> interfaceItem = DependencyContainer.Resolve<IUstawienia>())
            {
                return interfaceItem.Instance.GetBool(id);
            }
        }

        public static bool GetBool(string id, bool defaultValue)
        {
            using (Resolvable<IUstawienia> interfaceItem = DependencyContainer.Resolve<IUstawienia>())
            {
                return interfaceItem.Instance.GetBool(id, defaultValue);
            }
        }

        public static DateTime GetDate(string id, DateTime defaultValue)
        {
            using (Resolvable<IUstawienia> interfaceItem = DependencyContainer.Resolve<IUstawienia>())
            {
                return interfaceItem.Instance.GetDate(id, defaultValue);
            }
        }

        /// <summary>
        /// For Ustawienia, a missing id is stored as 0 and returned.
        /// </summary>
        public static int GetInt(string id)
        {
            using (Resolvable<IUstawienia> interfaceItem = DependencyContainer.Resolve<IUstawienia>())
            {
                return interfaceItem.Instance.GetInt(id);
            }
        }

        public static int GetInt(string id, int defaultValue)
        {
            using (Resolvable<IUstawienia> interfaceItem = DependencyContainer.Resolve<IUstawienia>())
            {
                return interfaceItem.Instance.GetInt(id, defaultValue);
            }
        }

        /// <summary>
        /// Forwards to the interface's GetLargeString. With Ustawienia this reads the database
        /// directly and gives an empty string when nothing is stored.
        /// </summary>
        public static string GetLargeStringValue(string id)
        {
            using (Resolvable<IUstawienia> interfaceItem = DependencyContainer.Resolve<IUstawienia>())
            {
                return interfaceItem.Instance.GetLargeString(id);
            }
        }

        /// <summary>
        /// For Ustawienia, a missing id is stored as an empty string, and a numeric entry makes the
        /// cast throw.
        /// </summary>
        public static string GetString(string id)
        {
            using (Resolvable<IUstawienia> interfaceItem = DependencyContainer.Resolve<IUstawienia>())
            {
                return interfaceItem.Instance.GetString(id);
            }
        }

        public static string GetString(string id, string defaultValue)
        {
            using (Resolvable<IUstawienia> interfaceItem = DependencyContainer.Resolve<IUstawienia>())
            {
                return interfaceItem.Instance.GetString(id, defaultValue);
            }
        }

        /// <summary>
        /// For Ustawienia, a missing id returns null and nothing is written.
        /// </summary>
        public static object GetValue(string id)
        {
            using (Resolvable<IUstawienia> interfaceItem = DependencyContainer.Resolve<IUstawienia>())
            {
                return interfaceItem.Instance.GetValue(id);
            }
        }

        /// <summary>
        /// The string default is boxed into the object overload. Ustawienia stores a non-null
        /// default when the id is missing.
        /// </summary>
        public static object GetValue(string id, string defaultValue)
        {
            using (Resolvable<IUstawienia> interfaceItem = DependencyContainer.Resolve<IUstawienia>())
            {
                return interfaceItem.Instance.GetValue(id, defaultValue);
            }
        }

        /// <summary>
        /// An int default is stored as a number on a miss, so later reads return an int.
        /// </summary>
        public static object GetValue(string id, int defaultValue)
        {
            using (Resolvable<IUstawienia> interfaceItem = DependencyContainer.Resolve<IUstawienia>())
            {
                return interfaceItem.Instance.GetValue(id, defaultValue);
            }
        }

        /// <summary>
        /// Initializes only the instance this resolve returns. With Ustawienia, whose state is
        /// static, that readies every instance.
        /// </summary>
        public static void Initialize()
        {
            using (Resolvable<IUstawienia> interfaceItem = DependencyContainer.Resolve<IUstawienia>())
            {
                interfaceItem.Instance.Initialize();
            }
        }

        /// <summary>
        /// For Ustawienia, a missing id returns the given value without storing it.
        /// </summary>
        public static string ReadOrDefault(string id, string value)
        {
            using (Resolvable<IUstawienia> interfaceItem = DependencyContainer.Resolve<IUstawienia>())
            {
                return interfaceItem.Instance.ReadOrDefault(id, value);
            }
        }

        /// <summary>
        /// For Ustawienia, the date is stored as formatted text through SetString.
        /// </summary>
        public static void SetDate(string id, DateTime value)
        {
            using (Resolvable<IUstawienia> interfaceItem = DependencyContainer.Resolve<IUstawienia>())
            {
                interfaceItem.Instance.SetDate(id, value);
            }
        }

        /// <summary>
        /// For Ustawienia, the bool is stored as 1 or 0 through SetInt.
        /// </summary>
        public static void SetBool(string id, bool value)
        {
            using (Resolvable<IUstawienia> interfaceItem = DependencyContainer.Resolve<IUstawienia>())
            {
                interfaceItem.Instance.SetBool(id, value);
            }
        }

        public static void SetInt(string id, int value)
        {
            using (Resolvable<IUstawienia> interfaceItem = DependencyContainer.Resolve<IUstawienia>())
            {
                interfaceItem.Instance.SetInt(id, value);
            }
        }

        public static void SetLargeString(string id, string value)
        {
            using (Resolvable<IUstawienia> interfaceItem = DependencyContainer.Resolve<IUstawienia>())
            {
                interfaceItem.Instance.SetLargeString(id, value);
            }
        }

        public static void SetString(string id, string value)
        {
            using (Resolvable<IUstawienia> interfaceItem = DependencyContainer.Resolve<IUstawienia>())
            {
                interfaceItem.Instance.SetString(id, value);
            }
        }

        /// <summary>
        /// For Ustawienia, deleting a missing id does nothing.
        /// </summary>
        public static void DeleteValue(string id)
        {
            using (Resolvable<IUstawienia> interfaceItem = DependencyContainer.Resolve<IUstawienia>())
            {
                interfaceItem.Instance.DeleteValue(id);
            }
        }
    }
}
