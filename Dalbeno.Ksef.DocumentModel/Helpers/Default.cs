/*
 * Returns the default value of a type known only at run time: a private generic method is invoked
 * through reflection on one shared instance.
 */
using System;

namespace Dalbeno.Ksef.DocumentModel.Helpers
{
    public class Default
    {  
        public static object Of(Type type)
        {
            return _default.GetDefault(type);
        }

        private Default()
        {
        }

        private object GetDefault(Type t)
        {
            // The method is looked up by name, so renaming GetDefaultGeneric makes GetMethod
            // return null and this call throw.
            return this.GetType().GetMethod("GetDefaultGeneric",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .MakeGenericMethod(t).Invoke(this, null);
        }

        private T GetDefaultGeneric<T>()
        {
            return default(T);
        }

        static Default _default = new Default();
    }
}
