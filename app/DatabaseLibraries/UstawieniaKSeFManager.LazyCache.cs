/*
 * Saves the KSeF settings object as one large-string setting under "KONFIGURACJA KSeF" by
 * serializing it to XML and passing it through PENHelper.E. Loading runs PENHelper.D and then
 * deserializes. Each manager caches the last object, and a shared instance is created lazily.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using System;

namespace DatabaseLibraries
{
    public class UstawieniaKSeFManager
    {
        /// <summary>
        /// Only the large-string members are used, so every constructor overload stores into this
        /// one field.
        /// </summary>
        private readonly IUstawieniaLargeString ustawienia;
        private CommonClasses.UstawieniaKSeF ustawieniaKSeFCache;

        public UstawieniaKSeFManager() : this(BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>().Instance)
        {
        }

        public UstawieniaKSeFManager(IUstawienia ustawienia)
        {
            this.ustawienia = ustawienia;
        }

        public UstawieniaKSeFManager(IUstawieniaLargeString ustawienia)
        {
            this.ustawienia = ustawienia;
        }

        /// <summary>
        /// Lazy&lt;T&gt; uses thread-safe creation by default, so concurrent first calls to
        /// Instance build one manager.
        /// </summary>
        private static Lazy<UstawieniaKSeFManager> lazy = new Lazy<UstawieniaKSeFManager>(() => new UstawieniaKSeFManager());
        public static UstawieniaKSeFManager Instance
        {
            get
            {
                return lazy.Value;
            }
        }

        public bool IsSet()
        {
            return !string.IsNullOrEmpty(ustawienia.GetLargeString("KONFIGURACJA KSeF"));
        }

        public CommonClasses.UstawieniaKSeF GetUstawieniaKSeF()
        {
            // After a successful load, later changes to the table are not seen by this instance.
            if (ustawieniaKSeFCache != null)
                return ustawieniaKSeFCache;

            string stale = ustawienia.GetLargeString("KONFIGURACJA KSeF");

            if (!string.IsNullOrEmpty(stale))
            {
                string temp = PENHelper.D(stale);
                ustawieniaKSeFCache = SerializationHelper.FromXml<CommonClasses.UstawieniaKSeF>(temp);
                return ustawieniaKSeFCache;
            }

            // Empty or missing storage yields a fresh object that is not cached.
            return new CommonClasses.UstawieniaKSeF();
        }

        public void SetUstawieniaKSeF(CommonClasses.UstawieniaKSeF ustawienia)
        {
            ustawieniaKSeFCache = ustawienia;
            string stale = PENHelper.E(SerializationHelper.ToXml(ustawienia));
            this.ustawienia.SetLargeString("KONFIGURACJA KSeF", stale);
        }
    }
}
