/*
 * Base report data model that holds barcode text and custom-field values for printouts.
 * LoadCustomFields fills a private dictionary keyed by field name, and both PobierzWartoscPola
 * overloads read values back by name. The public DodatkowePola list is a separate object that
 * LoadCustomFields never writes to. GetInstance is a virtual factory that derived models can
 * override.
 */
using System.Collections.Generic;
using System.Linq;
using BaseClasses.Database;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki.PolaDodatkowe.Providers;
using Wydruki.Helpers;
using Wydruki.PolaDodatkowe;
using Wydruki.Projektowanie.Modele.Dokumenty;

namespace Wydruki.Projektowanie.Modele
{
    [CalculatedFieldsProvider(typeof(BaseCalculatedFieldsProvider))]
    public class BaseDataModel : IDodatkowePolaModel
    {
        private string _kodKreskowy;
        public string _KodKreskowy
        {
            get { return _kodKreskowy; }
            set { _kodKreskowy = value; }
        }

        /// <summary>
        /// Maps a field name to its display value; only LoadCustomFields writes to it.
        /// </summary>
        private Dictionary<string, object> _dodatkowePola;
        private IList<object> _dodatkowePolaList;

        public BaseDataModel()
        {
            // Both stores are created here, so lookups never meet a null dictionary and the list
            // starts with one placeholder element.
            DodatkowePolaPrivate = new Dictionary<string, object>();
            DodatkowePola = new List<object>();
            DodatkowePola.Add(new object()); //zeby sie nie wywalało nigdy w designerze
        }

        private Dictionary<string, object> DodatkowePolaPrivate
        {
            get { return _dodatkowePola; }
            set { _dodatkowePola = value; }
        }

        public IList<object> DodatkowePola
        {
            get { return _dodatkowePolaList; }
            set { _dodatkowePolaList = value; }
        }

        internal void LoadCustomFields(List<CPoleDodatkowe> lista)
        {
            // Category fields are skipped. A repeated name overwrites the earlier value through
            // the indexer instead of throwing.
            foreach (var pole in lista.Where(a => a.TypPola != PoleDodatkoweTyp.Kategoria))
            {
                DodatkowePolaPrivate[pole.Nazwa] = CustomFieldsHelper.GetDisplayValue(pole);
            }
        }

        /// <summary>
        /// The base version returns a fresh model with an empty dictionary and the single
        /// placeholder list entry.
        /// </summary>
        public virtual BaseDataModel GetInstance()
        {
            return new BaseDataModel();
        }

        /// <summary>
        /// An unknown name returns null for every kind. Checkbox values go through SafeToBool with
        /// false as the fallback, and Data values go through DateFromIntOrNull. Numbers, text and
        /// any other kind are returned as stored.
        /// </summary>
        public object PobierzWartoscPola(string nazwaPola, DodatkowePoleRodzaj typPola)
        {
            if (DodatkowePolaPrivate.ContainsKey(nazwaPola))
            {
                var value = DodatkowePolaPrivate[nazwaPola];

                switch (typPola)
                {
                    case DodatkowePoleRodzaj.Checkbox:
                        return DataGettingHelper.SafeToBool(value, false);
                    case DodatkowePoleRodzaj.Data:
                        return DataGettingHelper.DateFromIntOrNull(value);
                    case DodatkowePoleRodzaj.Liczba:
                        return value;
                    case DodatkowePoleRodzaj.Tekst:
                        return value;
                    default:
                        return value;
                }
            }

            return null;
        }
        /// <summary>
        /// Same lookup without conversion: the stored display value, or null when the name is
        /// absent.
        /// </summary>
        public object PobierzWartoscPola(string nazwaPola)
        {
            if (DodatkowePolaPrivate.ContainsKey(nazwaPola))
            {
                var value = DodatkowePolaPrivate[nazwaPola];

                return value;
            }

            return null;
        }
    }
}
