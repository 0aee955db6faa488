using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses.Database;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider
{
    /// <summary>
    /// Provider dla materiałów. Pobiera dane i zapamiętuje do użycia w formie słownika dla materiałów.
    /// </summary>
    public class MaterialsDictionaryProvider
    {
        private readonly Dictionary<string, int> _materialsNamesDictionary = new Dictionary<string, int>();
        private readonly Dictionary<int, CMaterial> _materialsDictionary = new Dictionary<int, CMaterial>();

        /// <summary>
        /// Konstruktor dla ograniczenia Nazw i Id wszystkich materiałów.
        /// </summary>
        /// <param name="excludeHidden">Opcja, czy pobieramy także materiały zaznaczone jako ukryte</param>
        /// <param name="excludeImage">Opcja, czy pobieramy także pole do obrazu danego materiału</param>
        public MaterialsDictionaryProvider(bool excludeHidden = true, bool excludeImage = false)
        {
            // Prices are grouped by goods ID first, so each material can take all of its prices in
            // one lookup while the materials are read.
            Dictionary<int, List<CenaTowaru>> listaCen = new Dictionary<int, List<CenaTowaru>>();
            using (NavBDMaterialyCeny db = new NavBDMaterialyCeny())
            {
                var ceny = from c in db.DajCeny().Rows.OfType<DataRow>()
                    select CenaTowaru.UtworzDokument(c);

                foreach (var cenaTowaru in ceny)
                {
                    if (!listaCen.ContainsKey(cenaTowaru.IdTowaru))
                        listaCen.Add(cenaTowaru.IdTowaru, new List<CenaTowaru>());
                    listaCen[cenaTowaru.IdTowaru].Add(cenaTowaru);
                }
            }

            using (NavBDMaterialy db = new NavBDMaterialy(excludeHidden, excludeImage))
            {
                foreach (var row in db.AllDataRows())
                {
                    int id = DataGettingHelper.ToInt(row[MaterialTableHeaders.ID]);
                    // Names are keyed in upper case so lookup ignores case. If two materials share
                    // a name, the first one read keeps the name.
                    string nazwa = DataGettingHelper.ToUpperString(row[MaterialTableHeaders.Nazwa], string.Empty);
                    if (!_materialsNamesDictionary.ContainsKey(nazwa))
                        _materialsNamesDictionary.Add(nazwa, id);

                    var m = CMaterial.UtworzDokument(row);
                    // A material with no price rows keeps an empty Ceny list.
                    if (listaCen.ContainsKey(m.Id))
                        m.Ceny.AddRange(listaCen[m.Id]);
                    // Dictionary.Add throws if the same ID appears twice, so the ID column must be
                    // unique in the result.
                    _materialsDictionary.Add(id, m);
                }
            }
        }

        /// <summary>
        /// Konstruktor dla ograniczenia Nazw i Id podanych materiałów.
        /// </summary>
        /// <param name="idTowarow">Id towarów dla których ma być pobrana lista materiałów</param>
        /// <param name="excludeHidden">Opcja, czy pobieramy także materiały zaznaczone jako ukryte</param>
        /// <param name="excludeImage">Opcja, czy pobieramy także pole do obrazu danego materiału</param>
        public MaterialsDictionaryProvider(IEnumerable<int> idTowarow, bool excludeHidden = true, bool excludeImage = false)
        {
            Dictionary<int, List<CenaTowaru>> listaCen = new Dictionary<int, List<CenaTowaru>>();
            using (NavBDMaterialyCeny db = new NavBDMaterialyCeny())
            {
                // Only prices for the requested goods are loaded, and the same ID list also limits
                // the materials read below.
                var ceny = from c in db.DajCenyDoTowarow(idTowarow).Rows.OfType<DataRow>()
                    select CenaTowaru.UtworzDokument(c);

                foreach (var cenaTowaru in ceny)
                {
                    if (!listaCen.ContainsKey(cenaTowaru.IdTowaru))
                        listaCen.Add(cenaTowaru.IdTowaru, new List<CenaTowaru>());
                    listaCen[cenaTowaru.IdTowaru].Add(cenaTowaru);
                }
            }

            using (NavBDMaterialy db = new NavBDMaterialy(excludeHidden, excludeImage))
            {
                foreach (var row in db.DajMaterialy(idTowarow).Rows.OfType<DataRow>().ToList())
                {
                    int id = DataGettingHelper.ToInt(row[MaterialTableHeaders.ID]);
                    string nazwa = DataGettingHelper.ToUpperString(row[MaterialTableHeaders.Nazwa], string.Empty);
                    if (!_materialsNamesDictionary.ContainsKey(nazwa))
                        _materialsNamesDictionary.Add(nazwa, id);

                    var m = CMaterial.UtworzDokument(row);
                    if (listaCen.ContainsKey(m.Id))
                        m.Ceny.AddRange(listaCen[m.Id]);
                    _materialsDictionary.Add(id, m);
                }
            }
        }

        /// <summary>
        /// Pobiera listę wszystkich ID materiałów.
        /// </summary>
        /// <returns>Lista wszystkich ID materiałów.</returns>
        public List<int> DajIdMaterialow() => _materialsDictionary.Select(a => a.Value.Id).OrderBy(a => a).ToList();

        /// <summary>
        /// Pobiera obiekt CMaterial opisujący materiał/towar o podanym indeksie.
        /// </summary>
        /// <param name="idMaterialu">Id materiału</param>
        /// <returns>Zwraca obiekt CMaterial</returns>
        public CMaterial DajMaterial(int idMaterialu)
        {
            // Returns null for an ID that is not cached, including IDs filtered out by
            // excludeHidden or not in the requested list.
            if (_materialsDictionary.ContainsKey(idMaterialu))
                return _materialsDictionary[idMaterialu];

            return null;
        }

        /// <summary>
        /// Pobiera obiekty wszystkich materiałów.
        /// </summary>
        /// <returns>Zwraca listę obiektów CMaterial.</returns>
        public List<CMaterial> DajMaterialy() => _materialsDictionary.Select(a => a.Value).ToList();

        /// <summary>
        /// Pobiera Id materiału, po podanej jego Nazwie.
        /// </summary>
        /// <param name="nazwaTowaru">Nazwa danego materiału.</param>
        /// <param name="defaultId">Id materiału, który zostanie zwrócony, gdy materiał o podanej nazwie nie istnieje.</param>
        /// <returns>Zwraca Id materiału.</returns>
        public int GetMaterialId(string nazwaTowaru, int defaultId)
        {
            // The name is upper-cased the same way as when the cache was filled. A null name
            // throws here instead of returning defaultId.
            if (_materialsNamesDictionary.ContainsKey(nazwaTowaru.ToUpperInvariant()))
                return _materialsNamesDictionary[nazwaTowaru.ToUpperInvariant()];

            return defaultId;
        }

        /// <summary>
        /// Sprawdza czy w bazie znajduje się materiał/towar o takim indeksie.
        /// </summary>
        /// <param name="idMaterialu">Id materiału</param>
        /// <returns>Zwraca wartość true jeżeli materiał o podanym Id widnieje w bazie.</returns>
        public bool Istnieje(int idMaterialu) => _materialsDictionary.ContainsKey(idMaterialu);
    }
}
