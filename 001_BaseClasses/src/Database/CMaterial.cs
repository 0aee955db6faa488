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

        public string Nazwa { get; set; }

        public decimal CenaZakupuNetto { get; set; }

        public decimal CenaZakupuBrutto { get; set; }

        public RodzajDokumentu RodzajDokumentu { get; set; } = RodzajDokumentu.Towar;

        public string RodzajDokumentuSkrot { get; set; }

        int IdentifiableEntity.ID { get => Id; set => Id = value; }

        System.Guid IDokument.Guid
        {
            get => System.Guid.TryParse(Guid, out var guid) ? guid : System.Guid.Empty;
            set => Guid = value.ToString();
        }

        /// <summary>
        /// Builds the item from a row of the products table (Materialy) or of its stock view, which
        /// carries no purchase prices.
        /// </summary>
        public static CMaterial UtworzDokument(DataRow row)
        {
            return new CMaterial
            {
                Id = row["IdTowaru"].ToInt(),
                Guid = DataGettingHelper.ToString(row["Guid"]),
                Nazwa = DataGettingHelper.ToString(row["Nazwa"]),
                CenaZakupuNetto = row.Table.Columns.Contains("CenaZakupu") ? row["CenaZakupu"].ToDecimal(decimal.Zero) : decimal.Zero,
                CenaZakupuBrutto = row.Table.Columns.Contains("CenaBrutto") ? row["CenaBrutto"].ToDecimal(decimal.Zero) : decimal.Zero
            };
        }
    }
}
