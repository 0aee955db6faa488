using System.Collections.Generic;
using System.Data;
using BaseClasses.Enums;
using BaseClasses.Helpers;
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

        /// <summary>The id of the material's default price kind; 0 when it has none (its sale prices are used).</summary>
        public int IdDomyslnyRodzajCeny { get; set; }

        public string Nazwa { get; set; }

        /// <summary>The name for the fiscal printer; the prints and the receipt editor read it, blank means Nazwa.</summary>
        public string NazwaFiskalna { get; set; }

        /// <summary>Where the item is kept in the warehouse, as the item print shows it.</summary>
        public string UlokowanieTowaru { get; set; }

        public decimal CenaZakupuNetto { get; set; }

        public decimal CenaZakupuBrutto { get; set; }

        public int CenaZakupuVat { get; set; }

        public System.Collections.Generic.List<CenaTowaru> Ceny { get; set; } = new System.Collections.Generic.List<CenaTowaru>();

        public bool AktualizujCeneSprzedazy { get; set; }

        /// <summary>
        /// How a produced item is priced: 0 follows the global setting, 2 prices it at the cost of
        /// its issued components.
        /// </summary>
        public int ProdukcjaCenaWytworzenia { get; set; }

        public RodzajDokumentu RodzajDokumentu { get; set; } = RodzajDokumentu.Towar;

        public string OznaczenieKodowe { get; set; }

        public string Jednostka { get; set; }

        public decimal CenaSprzedazyNetto { get; set; }

        public bool LiczOdCenBrutto { get; set; }

        public int IdDostawcy { get; set; }

        /// <summary>
        /// A composed product (a set) lists its components in Skladniki.
        /// </summary>
        public bool Composed { get; set; }

        /// <summary>
        /// A composed product that is produced from its components when an issue finds it short.
        /// </summary>
        public bool AutoProduce { get; set; }

        public List<CSkladnik> Skladniki { get; } = new List<CSkladnik>();

        public string RodzajDokumentuSkrot { get; set; }

        public string KodEAN { get; set; }

        /// <summary>
        /// The item's symbol (SKU, shop reference) that the shops match on.
        /// </summary>
        public string Format { get; set; }

        public string KodPKWiU { get; set; }

        public string KodCN { get; set; }

        public string KodGTU { get; set; }

        public decimal WagaKG { get; set; }

        public string Producent { get; set; }

        public string OpisHTML { get; set; }

        public byte[] Obraz { get; set; }

        public System.Guid KategoriaTowaruGuid { get; set; }

        public string KategoriaTowaru { get; set; }

        public string Grupa { get; set; }

        public string GrupaGUID { get; set; }

        public int SzablonID { get; set; }

        public bool Dostepny { get; set; }

        // Shown and used by the pricing panel (CPanelWycena): the sale price and rate, and the
        // details of the stock hint.
        public decimal CenaSprzedazyBrutto { get; set; }

        public int CenaSprzedazyVat { get; set; }

        public decimal IloscMin { get; set; }

        public string ProducentNrKatalogowy { get; set; }

        public string Kolor { get; set; }

        public string Opis { get; set; }

        public string KodTowarowyDostawcy { get; set; }

        public System.DateTime? TerminWaznosci { get; set; }

        public decimal Ilosc { get; set; }

        /// <summary>The flag chosen in the goods editor.</summary>
        public int? IDFlagi { get; set; }

        /// <summary>Whether the goods editor marks the product for the BaseLinker export.</summary>
        public bool DoEksportuBL { get; set; }

        /// <summary>
        /// Reads a row of the Materialy table (NavBDMaterialy).
        /// </summary>
        public static CMaterial UtworzDokument(DataRow row)
        {
            return new CMaterial
            {
                Id = row["IdTowaru"].ToInt(),
                Guid = DataGettingHelper.ToString(row["Guid"]),
                Nazwa = DataGettingHelper.ToString(row["Nazwa"]),
                OznaczenieKodowe = DataGettingHelper.ToString(row["Kod"]),
                Jednostka = DataGettingHelper.ToString(row["Jednostka"]),
                CenaZakupuNetto = row["CenaZakupu"].ToDecimal(0m),
                LiczOdCenBrutto = row["CzyCenaSprzedazyBrutto"].ToBool(false),
                IdDostawcy = row["IdDostawcy"].ToInt(-1),
                Composed = row["Composed"].ToBool(false),
                AutoProduce = row["AutoProduce"].ToBool(false)
            };
        }

        /// <summary>
        /// Writes the stored fields back; the key column IdTowaru is left to the database.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row["Guid"] = Guid;
            row["Nazwa"] = Nazwa;
            row["Kod"] = OznaczenieKodowe;
            row["Jednostka"] = Jednostka;
            row["CenaZakupu"] = CenaZakupuNetto;
            row["CzyCenaSprzedazyBrutto"] = LiczOdCenBrutto;
            row["IdDostawcy"] = IdDostawcy;
            row["Composed"] = Composed;
            row["AutoProduce"] = AutoProduce;
        }

        int IdentifiableEntity.ID { get => Id; set => Id = value; }

        System.Guid IDokument.Guid
        {
            get => System.Guid.TryParse(Guid, out var guid) ? guid : System.Guid.Empty;
            set => Guid = value.ToString();
        }
    }
}
