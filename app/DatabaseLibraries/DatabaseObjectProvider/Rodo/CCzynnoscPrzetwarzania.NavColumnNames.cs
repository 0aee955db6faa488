/*
 * Holds one record of a processing activity: the data controller's contact details and a set of
 * descriptive text fields, mapped to and from a row whose columns are named by
 * NavCzynnosciPrzetwarzania. The constructor gives each new instance a fresh Guid, so an unsaved
 * record already has an identity that SaveToRow writes out. LoadFromRow replaces that Guid with
 * the stored one. LoadFromRow is virtual so a derived type can read extra columns after the base
 * ones, as CCzynnosciNaKartoteceDanychOsobowych does. SaveToRow writes every property except the
 * numeric Id.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    using System;
    using System.Data;
    using BaseClasses;
    using BaseClasses.Helpers;
    using DatabaseLibraries.DatabaseObjectProvider.Helpers;

    public class CCzynnoscPrzetwarzania
    {
        public CCzynnoscPrzetwarzania()
        {
            // Each new instance gets its own Guid, so two records created in memory do not share
            // one before they are saved.
            this.Guid = System.Guid.NewGuid();
        }

        /// <summary>
        /// Null on a new instance; set from the Numer column on load and never written by
        /// SaveToRow.
        /// </summary>
        public int? Id { get; set; }

        public Guid Guid { get; set; }

        /// <summary>
        /// Stored in the IdPodmiotu column in both directions; it is 0 on a new instance until set.
        /// </summary>
        public int IdPodmiotu { get; set; }

        /// <summary>
        /// Nazwa firmy ADO
        /// </summary>
        public string AdoNazwa { get; set; }

        /// <summary>
        /// Adres firmy ADO
        /// </summary>
        public string AdoAdres { get; set; }

        /// <summary>
        /// Email firmy ADO
        /// </summary>
        public string AdoEmail { get; set; }

        /// <summary>
        /// Telefon firmy ADO
        /// </summary>
        public string AdoTelefon { get; set; }

        /// <summary>
        /// The text fields from here on are each loaded through DataGettingHelper.ToString and
        /// written back without conversion.
        /// </summary>
        public string CelPrzetwarzania { get; set; }

        public string KategoriaOsoby { get; set; }

        public string KategoriaDanych { get; set; }

        public string PodstawaPrawna { get; set; }

        public string ZrodloDanych { get; set; }

        /// <summary>
        /// The only nullable date: it is loaded with ToNullableDateTime and written through
        /// ToNullableDatabase, while TerminUsunieciaOpis stores a textual description next to it.
        /// </summary>
        public DateTime? TerminUsuniecia { get; set; }

        public string TerminUsunieciaOpis { get; set; }

        public string Wspoladministrator { get; set; }

        public string KategoriaOdbiorcy { get; set; }

        public string PodmiotPrzetwarzajacy { get; set; }

        public string SzczegolyPrzetwarzania { get; set; }

        public string TransferDanychPozaUE { get; set; }

        public string SrodkiBezpieczenstwa { get; set; }


        /// <summary>
        /// Creates an instance and loads it from the row; the Guid set by the constructor is
        /// replaced by the stored one.
        /// </summary>
        public static CCzynnoscPrzetwarzania UtworzDokument(DataRow row)
        {
            var result = new CCzynnoscPrzetwarzania();
            result.LoadFromRow(row);
            return result;
        }

        /// <summary>
        /// Columns are read in a fixed order inside one try block, so the first failing column
        /// aborts the load with the exception built by RowConversionException.GetException.
        /// Properties assigned before the failure keep their new values.
        /// </summary>
        public virtual void LoadFromRow(DataRow row)
        {
            try
            {
                this.Id = DataGettingHelper.ToInt(row[NavCzynnosciPrzetwarzania.ColumnNameNumer]);
                this.Guid = DataGettingHelper.ToGuid(row[NavCzynnosciPrzetwarzania.ColumnNameGuid], null);
                this.IdPodmiotu = DataGettingHelper.ToInt(row[NavCzynnosciPrzetwarzania.ColumnNameIdPodmiotu]);
                this.AdoNazwa = DataGettingHelper.ToString(row[NavCzynnosciPrzetwarzania.ColumnNameADO_NAZWA]);
                this.AdoAdres = DataGettingHelper.ToString(row[NavCzynnosciPrzetwarzania.ColumnNameADO_ADRES]);
                this.AdoEmail = DataGettingHelper.ToString(row[NavCzynnosciPrzetwarzania.ColumnNameADO_EMAIL]);
                this.AdoTelefon = DataGettingHelper.ToString(row[NavCzynnosciPrzetwarzania.ColumnNameADO_TELEFON]);
                this.CelPrzetwarzania = DataGettingHelper.ToString(row[NavCzynnosciPrzetwarzania.ColumnNameCelPrzetwarzania]);
                this.KategoriaOsoby = DataGettingHelper.ToString(row[NavCzynnosciPrzetwarzania.ColumnNameKategoriaOsoby]);
                this.KategoriaDanych = DataGettingHelper.ToString(row[NavCzynnosciPrzetwarzania.ColumnNameKategoriaDanych]);
                this.PodstawaPrawna = DataGettingHelper.ToString(row[NavCzynnosciPrzetwarzania.ColumnNamePodstawaPrawna]);
                this.ZrodloDanych = DataGettingHelper.ToString(row[NavCzynnosciPrzetwarzania.ColumnNameZrodloDanych]);
                this.TerminUsuniecia = DataGettingHelper.ToNullableDateTime(row[NavCzynnosciPrzetwarzania.ColumnNameTerminUsuniecia]);
                this.TerminUsunieciaOpis = DataGettingHelper.ToString(row[NavCzynnosciPrzetwarzania.ColumnNameTerminUsunieciaOpis]);
                this.Wspoladministrator = DataGettingHelper.ToString(row[NavCzynnosciPrzetwarzania.ColumnNameWspoladministrator]);
                this.KategoriaOdbiorcy = DataGettingHelper.ToString(row[NavCzynnosciPrzetwarzania.ColumnNameKategoriaOdbiorcy]);
                this.PodmiotPrzetwarzajacy = DataGettingHelper.ToString(row[NavCzynnosciPrzetwarzania.ColumnNamePodmiotPrzetwarzajacy]);
                this.SzczegolyPrzetwarzania = DataGettingHelper.ToString(row[NavCzynnosciPrzetwarzania.ColumnNameSzczegolyPrzetwarzania]);
                this.TransferDanychPozaUE = DataGettingHelper.ToString(row[NavCzynnosciPrzetwarzania.ColumnNameTransferDanychPozaUE]);
                this.SrodkiBezpieczenstwa = DataGettingHelper.ToString(row[NavCzynnosciPrzetwarzania.ColumnNameSrodkiBezpieczenstwa]);
            }
            catch (Exception ex)
            {
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// The numeric Id is not written. Values are assigned as they are, except TerminUsuniecia,
        /// which goes through ToNullableDatabase. The assignment order differs from the load order,
        /// but each property maps to the same column in both directions.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row[NavCzynnosciPrzetwarzania.ColumnNameGuid] = this.Guid;
            row[NavCzynnosciPrzetwarzania.ColumnNameIdPodmiotu] = this.IdPodmiotu;
            row[NavCzynnosciPrzetwarzania.ColumnNameADO_NAZWA] = this.AdoNazwa;
            row[NavCzynnosciPrzetwarzania.ColumnNameADO_ADRES] = this.AdoAdres;
            row[NavCzynnosciPrzetwarzania.ColumnNameADO_EMAIL] = this.AdoEmail;
            row[NavCzynnosciPrzetwarzania.ColumnNameADO_TELEFON] = this.AdoTelefon;
            row[NavCzynnosciPrzetwarzania.ColumnNameCelPrzetwarzania] = this.CelPrzetwarzania;
            row[NavCzynnosciPrzetwarzania.ColumnNameKategoriaOsoby] = this.KategoriaOsoby;
            row[NavCzynnosciPrzetwarzania.ColumnNameKategoriaDanych] = this.KategoriaDanych;
            row[NavCzynnosciPrzetwarzania.ColumnNameKategoriaOdbiorcy] = this.KategoriaOdbiorcy;
            row[NavCzynnosciPrzetwarzania.ColumnNamePodstawaPrawna] = this.PodstawaPrawna;
            row[NavCzynnosciPrzetwarzania.ColumnNameTerminUsuniecia] = DataGettingHelper.ToNullableDatabase(this.TerminUsuniecia);
            row[NavCzynnosciPrzetwarzania.ColumnNameTerminUsunieciaOpis] = this.TerminUsunieciaOpis;
            row[NavCzynnosciPrzetwarzania.ColumnNameZrodloDanych] = this.ZrodloDanych;
            row[NavCzynnosciPrzetwarzania.ColumnNameWspoladministrator] = this.Wspoladministrator;
            row[NavCzynnosciPrzetwarzania.ColumnNamePodmiotPrzetwarzajacy] = this.PodmiotPrzetwarzajacy;
            row[NavCzynnosciPrzetwarzania.ColumnNameSzczegolyPrzetwarzania] = this.SzczegolyPrzetwarzania;
            row[NavCzynnosciPrzetwarzania.ColumnNameTransferDanychPozaUE] = this.TransferDanychPozaUE;
            row[NavCzynnosciPrzetwarzania.ColumnNameSrodkiBezpieczenstwa] = this.SrodkiBezpieczenstwa;
        }
    }
}
