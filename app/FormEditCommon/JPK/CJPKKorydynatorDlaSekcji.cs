using System.Collections.Generic;
using System.Linq;
using Dalbeno.Jpk.V7K.DocumentModel;
using FormEditCommon.Model.BankStatements;

namespace FormEditCommon.JPK
{
    /// <summary>
    /// One cash payment of a document for a section of the JPK_V7K editor (the payment tab's
    /// "Import zapłat kasowych"): the section's table and the cells it fills.
    /// </summary>
    public class CJPKKorydynatorDlaSekcji : IJpkCashPayment
    {
        public string Sekcja { get; set; }

        public Dictionary<string, object> Wartosci { get; } = new Dictionary<string, object>();

        string IJpkCashPayment.Section => Sekcja;

        IDictionary<string, object> IJpkCashPayment.Values => Wartosci;

        /// <summary>
        /// The root of a section's path: "DaneZaplaty/Wiersz" gives "DaneZaplaty".
        /// </summary>
        public static string KorzenSekcji(string nazwaSekcji)
        {
            var koniec = nazwaSekcji.IndexOf('/');
            return koniec < 0 ? nazwaSekcji : nazwaSekcji.Substring(0, koniec);
        }

        /// <summary>
        /// The cash payments for the section, by month (1 to miesiace) and document kind. The
        /// program records no cash payments of documents (no table of its database holds them), so
        /// every month comes back with no documents and the import adds no rows.
        /// </summary>
        public static Dictionary<int, Dictionary<DocumentType, List<CJPKKorydynatorDlaSekcji>>> Import(string korzenSekcji, int miesiace)
        {
            return Enumerable.Range(1, miesiace).ToDictionary(miesiac => miesiac, miesiac => new Dictionary<DocumentType, List<CJPKKorydynatorDlaSekcji>>());
        }
    }
}
