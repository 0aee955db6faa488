using BaseClasses.Enums;
using BaseClasses.Interfaces.Entities;

namespace BaseClasses.Database
{
    /// <summary>
    /// A stock item (towar, materiał) with its purchase prices. Its Guid is kept as text, as the
    /// table stores it.
    /// </summary>
    public partial class CMaterial : IIdentifiableDocument
    {
        public int Id { get; set; }

        public string Guid { get; set; }

        public string Nazwa { get; set; }

        public decimal CenaZakupuNetto { get; set; }

        public decimal CenaZakupuBrutto { get; set; }

        /// <summary>
        /// VAT rate of the purchase price, as the whole number the document lines carry.
        /// </summary>
        public int CenaZakupuVat { get; set; }

        public bool LiczOdCenBrutto { get; set; }

        public string Jednostka { get; set; }

        public string OznaczenieKodowe { get; set; }

        /// <summary>
        /// True for an item made of components (Skladniki).
        /// </summary>
        public bool Composed { get; set; }

        public System.Collections.Generic.List<CSkladnik> Skladniki { get; } = new System.Collections.Generic.List<CSkladnik>();

        /// <summary>
        /// How a produced item is priced: 0 follows the global setting, 2 prices it at the cost of
        /// its issued components.
        /// </summary>
        public int ProdukcjaCenaWytworzenia { get; set; }

        public RodzajDokumentu RodzajDokumentu { get; set; } = RodzajDokumentu.Towar;

        public string RodzajDokumentuSkrot { get; set; }

        /// <summary>
        /// The item's price list, filled by whoever loads the prices.
        /// </summary>
        public System.Collections.Generic.List<CenaTowaru> Ceny { get; } = new System.Collections.Generic.List<CenaTowaru>();

        /// <summary>
        /// Builds an item from a row of the Materialy table.
        /// </summary>
        public static CMaterial UtworzDokument(System.Data.DataRow row)
        {
            return new CMaterial
            {
                Id = BaseClasses.Helpers.DataGettingHelper.ToInt(row["IdTowaru"]),
                Guid = BaseClasses.Helpers.DataGettingHelper.ToString(row["Guid"]),
                Nazwa = BaseClasses.Helpers.DataGettingHelper.ToString(row["Nazwa"]),
                Jednostka = BaseClasses.Helpers.DataGettingHelper.ToString(row["Jednostka"]),
                OznaczenieKodowe = BaseClasses.Helpers.DataGettingHelper.ToString(row["Kod"]),
                CenaZakupuNetto = BaseClasses.Helpers.DataGettingHelper.ToDecimal(row["CenaZakupu"], 0m)
            };
        }

        int IdentifiableEntity.ID { get => Id; set => Id = value; }

        System.Guid IDokument.Guid
        {
            get => System.Guid.TryParse(Guid, out var guid) ? guid : System.Guid.Empty;
            set => Guid = value.ToString();
        }
    }
}
