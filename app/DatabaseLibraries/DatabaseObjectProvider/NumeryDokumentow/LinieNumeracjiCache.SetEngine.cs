/*
 * Holds one process-wide, lazily loaded list of all numbering lines, deleted ones included, and
 * derives the active lines and the default line from it. Refresh installs a new Lazy, so the
 * database is read again only on the next access, and then raises CacheChanged.
 */
using BaseClasses.Consts;
using BaseClasses.Interfaces.Functional;
using CommonClasses.Linie_Numeracji;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow
{
    public class LinieNumeracjiCache : ILinieNumeracjiCache
    {
        private static readonly LinieNumeracjiCache instance = new LinieNumeracjiCache();


        private Lazy<List<ILiniaNumeracji>> _wszystkieLinieNumeracji;
        


        /// <summary>
        /// Builds a new filtered list on each access, so changing it does not change the cache.
        /// </summary>
        public List<ILiniaNumeracji> AktywneLinieNumeracji => _wszystkieLinieNumeracji.Value.Where(a => !a.Usuniety).ToList();

        public List<ILiniaNumeracji> WszystkieLinieNumeracji => _wszystkieLinieNumeracji.Value;

        public ILiniaNumeracji Domyslna
        {
            get
            {
                var result = AktywneLinieNumeracji.FirstOrDefault(x => x.Domyslna);
                // Falls back to the main-line constant; First throws when that line is absent or
                // deleted.
                result ??= AktywneLinieNumeracji.First(y => y.Guid == Numeracja.LINIA_GLOWNA);
                return result;
            }
        }

        public LinieNumeracjiCache()
        {
            SetEngine();
        }

        public static LinieNumeracjiCache Cache
        {
            get { return instance; }
        }
        public event EventHandler<EventArgs> CacheChanged;

        public void Refresh()
        {
            SetEngine();
            OnCacheChanged();
        }

        protected virtual void OnCacheChanged()
        {
            CacheChanged?.Invoke(this, EventArgs.Empty);
        }

        private void SetEngine()
        {
            // The query runs only when Value is first read, including from CacheChanged handlers
            // after Refresh.
            _wszystkieLinieNumeracji = new Lazy<List<ILiniaNumeracji>>(() => LinieNumeracji
                .DajWszystkie(true)
                .Cast<ILiniaNumeracji>().ToList());
        }
        
    }
}
