using System.Data;
using BaseClasses.Helpers;

namespace BaseClasses.Database
{
    /// <summary>
    /// A service from the services dictionary.
    /// </summary>
    public partial class CUsluga
    {
        /// <summary>
        /// Null until the service is stored.
        /// </summary>
        public int? ID { get; set; }

        public System.Guid Guid { get; set; }

        public string Nazwa { get; set; }

        public int StawkaVAT { get; set; }

        /// <summary>
        /// The unit of measure (column Jm).
        /// </summary>
        public string Jednostka { get; set; }

        public bool LiczOdCenBrutto { get; set; }

        // Copied to an invoice row by the pricing panel (CPanelWycena.FillFromService).
        public string Kod { get; set; }

        public string KodGTU { get; set; }

        public string KodPKWiU { get; set; }

        public decimal CenaNetto { get; set; }

        public decimal CenaBrutto { get; set; }

        /// <summary>Active (the Aktywne column): an inactive service is not offered.</summary>
        public bool Widoczna { get; set; }

        /// <summary>The expiry date (DataWygasniecia); null for a service without one.</summary>
        public System.DateTime? TerminWaznosci { get; set; }

        public int? IdMagazynu { get; set; }

        /// <summary>The service group chosen in the editor (its name and Guid); the Uslugi table holds no group.</summary>
        public string Grupa { get; set; }

        public System.Guid GrupaGUID { get; set; }

        /// <summary>
        /// Reads a row of the Uslugi table (NavBDUslugi).
        /// </summary>
        public static CUsluga UtworzDokument(DataRow row)
        {
            return new CUsluga
            {
                ID = row["ID"].ToNullableInt(),
                Guid = row["Guid"].ToGuidOrEmpty(),
                Nazwa = DataGettingHelper.ToString(row["Nazwa"]),
                StawkaVAT = row["StawkaVAT"].ToInt(0),
                Jednostka = row.Table.Columns.Contains("Jm") ? DataGettingHelper.ToString(row["Jm"]) : null,
                LiczOdCenBrutto = row["LiczOdCenBrutto"].ToBool(false),
                Widoczna = row["Aktywne"].ToBool(false),
                TerminWaznosci = row["DataWygasniecia"] as System.DateTime?,
                IdMagazynu = row["IDMagazynu"].ToNullableInt()
            };
        }

        /// <summary>
        /// Writes the stored fields back; the key column ID is left to the database.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row["Guid"] = Guid;
            row["Nazwa"] = Nazwa;
            row["StawkaVAT"] = StawkaVAT;
            row["LiczOdCenBrutto"] = LiczOdCenBrutto;
            row["Aktywne"] = Widoczna;
            row["DataWygasniecia"] = (object)TerminWaznosci ?? System.DBNull.Value;
            row["IDMagazynu"] = (object)IdMagazynu ?? System.DBNull.Value;
        }
    }
}
