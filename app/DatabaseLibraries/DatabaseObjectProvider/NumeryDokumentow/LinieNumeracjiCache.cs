/*
 * Holds the numbering lines, deleted ones included, loaded lazily on first access through a Lazy.
 * AktywneLinieNumeracji filters out deleted lines on each read. Domyslna picks the first active
 * line flagged as default, and otherwise the active line whose guid is LINIA_GLOWNA. Refresh swaps
 * in a fresh Lazy so the next read reloads, then raises CacheChanged. The static Cache is one
 * shared instance, but the public constructor allows others.
 */
using BaseClasses.Consts;
using BaseClasses.Interfaces.Functional;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow {
    public class LinieNumeracjiCache : BaseClasses.Interfaces.Functional.ILinieNumeracjiCache {
        Lazy<List<ILiniaNumeracji>> linieNumeracji;
        private static readonly LinieNumeracjiCache cache = new LinieNumeracjiCache();
        public LinieNumeracjiCache() {
            Init();
        }

        public List<ILiniaNumeracji> AktywneLinieNumeracji {
            get { return linieNumeracji.Value.Where(x => !x.Usuniety).ToList(); }
        }

        public List<ILiniaNumeracji> WszystkieLinieNumeracji {
            // Returns the cached list itself, so changes a caller makes to it alter the cache.
            // AktywneLinieNumeracji returns a new list each time.
            get { return linieNumeracji.Value; }
        }

        public BaseClasses.Interfaces.Functional.ILiniaNumeracji Domyslna {
            get {
                var linia = AktywneLinieNumeracji.FirstOrDefault(x => x.Domyslna);
                if (linia == null)
                    linia = AktywneLinieNumeracji.First(x => x.Guid == BaseClasses.Consts.Numeracja.LINIA_GLOWNA);

                return linia;
            }
        }

        public static LinieNumeracjiCache Cache { get { return cache; } }
        public event EventHandler<EventArgs> CacheChanged;
        public void Refresh() {
            // The cache is reset before the event fires, so handlers that read it trigger a fresh
            // load.
            Init();
            OnCacheChanged();
        }

        protected virtual void OnCacheChanged() {
            CacheChanged?.Invoke(this, EventArgs.Empty);
        }

        void Init() {
            linieNumeracji = new Lazy<List<ILiniaNumeracji>>(() => LinieNumeracji.DajWszystkie(includeDeleted: true).Cast<ILiniaNumeracji>().ToList());
        }
    }
}
