/*
 * Loads and saves one UstawieniaKSeF object as a single large-string setting under
 * UstawieniaKSeF.UstawieniaKSeFKey. On save it is turned into XML and passed through PENHelper.E;
 * on load the stored text is passed through PENHelper.D before parsing. The first object loaded or
 * saved is kept and returned by later reads without touching the store.
 */
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using CommonClasses;
using System;

namespace DatabaseLibraries
{
    public class UstawieniaKSeFManager
    {
        private readonly IUstawieniaLargeString _iUstawienia;

        private UstawieniaKSeF _ustawienia;

        public UstawieniaKSeFManager()
            : this(DependencyContainer.Resolve<IUstawienia>().Instance)
        {
        }

        /// <summary>
        /// Assigned to a field of type IUstawieniaLargeString, so IUstawienia has to derive from
        /// it.
        /// </summary>
        public UstawieniaKSeFManager(IUstawienia ustawienia)
        {
            _iUstawienia = ustawienia;
        }

        public UstawieniaKSeFManager(IUstawieniaLargeString ustawienia)
        {
            _iUstawienia = ustawienia;
        }

        /// <summary>
        /// Created on first use of Instance, with the IUstawienia resolved at that moment.
        /// </summary>
        private static Lazy<UstawieniaKSeFManager> instance = new Lazy<UstawieniaKSeFManager>(() => new UstawieniaKSeFManager());

        public static UstawieniaKSeFManager Instance { get { return instance.Value; } }

        /// <summary>
        /// Reads the store on each call and ignores the kept object.
        /// </summary>
        public bool IsSet()
        {
            return !string.IsNullOrEmpty(_iUstawienia.GetLargeString(UstawieniaKSeF.UstawieniaKSeFKey));
        }

        public UstawieniaKSeF GetUstawieniaKSeF()
        {
            if (_ustawienia != null) return _ustawienia;
            string value = _iUstawienia.GetLargeString(UstawieniaKSeF.UstawieniaKSeFKey);
            if (!string.IsNullOrEmpty(value))
            {
                string valueDecoded = PENHelper.D(value);
                _ustawienia = SerializationHelper.FromXml<UstawieniaKSeF>(valueDecoded);
                return _ustawienia;
            }
            // An empty or missing setting gives a new default object each time, and it is not
            // kept.
            return new UstawieniaKSeF();
        }

        public void SetUstawieniaKSeF(UstawieniaKSeF ustawienia)
        {
            _ustawienia = ustawienia;
            string xml = SerializationHelper.ToXml(ustawienia);
            string xmlEncoded = PENHelper.E(xml);
            _iUstawienia.SetLargeString(UstawieniaKSeF.UstawieniaKSeFKey, xmlEncoded);
        }
    }
}
