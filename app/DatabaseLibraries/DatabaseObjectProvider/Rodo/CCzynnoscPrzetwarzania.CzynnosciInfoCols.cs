/*
 * Holds one record of a processing activity and maps it to and from a DataRow whose columns are
 * named in DBCzynnosciPrzetwarzaniaInfo.Cols. A new object gets a fresh Guid in its constructor.
 * UtworzDokument builds an object and fills it through LoadFromRow, which overwrites that Guid
 * with the stored one. LoadFromRow is virtual so that a subclass can read extra columns after the
 * base ones. SaveToRow writes every field except Id back into a row supplied by the caller.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Entities;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    public class CCzynnoscPrzetwarzania
    {
        #region Properties
        /// <summary>
        /// Null on a new object. LoadFromRow converts with ToInt, so a loaded object always has a
        /// value; SaveToRow never writes it.
        /// </summary>
        public int? Id { get; set; }
        /// <summary>
        /// Each instance gets a new value, so an unsaved record already has a unique identifier;
        /// loading replaces it.
        /// </summary>
        public Guid Guid { get; set; }

        public int IdPodmiotu { get; set; }
        public string AdoNazwa { get; set; }
        public string AdoAdres { get; set; }
        public string AdoEmail { get; set; }
        public string AdoTelefon{ get; set; }
        public string CelPrzetwarzania { get; set; }
        public string KategoriaOsoby { get; set; }
        public string KategoriaDanych { get; set; }
        public string PodstawaPrawna { get; set; }
        public string ZrodloDanych { get; set; }
        /// <summary>
        /// Optional deadline. A null is read through ToNullableDateTime when loading and passed
        /// through ToNullableDatabase when saving.
        /// </summary>
        public DateTime? TerminUsuniecia { get; set; }
        public string TerminUsunieciaOpis { get; set; }
        public string Wspoladministrator { get; set; }
        public string KategoriaOdbiorcy { get; set; }
        public string PodmiotPrzetwarzajacy { get; set; }
        public string SzczegolyPrzetwarzania { get; set; }
        public string TransferDanychPozaUE { get; set; }
        public string SrodkiBezpieczenstwa { get; set; }
        #endregion

        public CCzynnoscPrzetwarzania()
        {
            Guid = Guid.NewGuid();
        }

        /// <summary>
        /// The instance has exactly this type, so the base LoadFromRow runs; the subclass declares
        /// its own factory to get its version.
        /// </summary>
        public static CCzynnoscPrzetwarzania UtworzDokument(DataRow row)
        {
            var czynnosc = new CCzynnoscPrzetwarzania();
            czynnosc.LoadFromRow(row);
            return czynnosc;
        }

        /// <summary>
        /// Fields are assigned in order. If a conversion throws, the fields before it keep their
        /// new values and the fields after it keep their old ones. The error is then rethrown as a
        /// RowConversionException that carries the row.
        /// </summary>
        public virtual void LoadFromRow(DataRow row)
        {
            try
            {
                Id = row[DBCzynnosciPrzetwarzaniaInfo.Cols.ID].ToInt();
                Guid = row[DBCzynnosciPrzetwarzaniaInfo.Cols.Guid].ToGuid();
                IdPodmiotu = row[DBCzynnosciPrzetwarzaniaInfo.Cols.IdPodmiotu].ToInt();
                AdoNazwa = row[DBCzynnosciPrzetwarzaniaInfo.Cols.AdoNazwa].ToString();
                AdoAdres = row[DBCzynnosciPrzetwarzaniaInfo.Cols.AdoAdres].ToString();
                AdoEmail = row[DBCzynnosciPrzetwarzaniaInfo.Cols.AdoEmail].ToString();
                AdoTelefon = row[DBCzynnosciPrzetwarzaniaInfo.Cols.AdoTelefon].ToString();
                CelPrzetwarzania = row[DBCzynnosciPrzetwarzaniaInfo.Cols.CelPrzetwarzania].ToString();
                KategoriaOsoby = row[DBCzynnosciPrzetwarzaniaInfo.Cols.KategoriaOsoby].ToString();
                KategoriaDanych = row[DBCzynnosciPrzetwarzaniaInfo.Cols.KategoriaDanych].ToString();                
                PodstawaPrawna = row[DBCzynnosciPrzetwarzaniaInfo.Cols.PodstawaPrawna].ToString();
                ZrodloDanych = row[DBCzynnosciPrzetwarzaniaInfo.Cols.ZrodloDanych].ToString();
                TerminUsuniecia = row[DBCzynnosciPrzetwarzaniaInfo.Cols.TerminUsuniecia].ToNullableDateTime();
                TerminUsunieciaOpis = row[DBCzynnosciPrzetwarzaniaInfo.Cols.TerminUsunieciaOpis].ToString();
                Wspoladministrator = row[DBCzynnosciPrzetwarzaniaInfo.Cols.Wspoladministrator].ToString();
                KategoriaOdbiorcy = row[DBCzynnosciPrzetwarzaniaInfo.Cols.KategoriaOdbiorcy].ToString();
                PodmiotPrzetwarzajacy = row[DBCzynnosciPrzetwarzaniaInfo.Cols.PodmiotPrzetwarzajacy].ToString();
                SzczegolyPrzetwarzania = row[DBCzynnosciPrzetwarzaniaInfo.Cols.SzczegolyPrzetwarzania].ToString();
                TransferDanychPozaUE = row[DBCzynnosciPrzetwarzaniaInfo.Cols.TransferDanychPozaUE].ToString();
                SrodkiBezpieczenstwa = row[DBCzynnosciPrzetwarzaniaInfo.Cols.SrodkiBezpieczenstwa].ToString();
            }
            catch (Exception ex)
            {
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Columns are written by name, so the order here need not match LoadFromRow. The row must
        /// already contain every one of these columns, because the DataRow name indexer throws for
        /// an unknown column. Id is left as the row holds it.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row[DBCzynnosciPrzetwarzaniaInfo.Cols.Guid] = Guid;
            row[DBCzynnosciPrzetwarzaniaInfo.Cols.IdPodmiotu] = IdPodmiotu;
            row[DBCzynnosciPrzetwarzaniaInfo.Cols.AdoNazwa] = AdoNazwa;
            row[DBCzynnosciPrzetwarzaniaInfo.Cols.AdoAdres] = AdoAdres;
            row[DBCzynnosciPrzetwarzaniaInfo.Cols.AdoEmail] = AdoEmail;
            row[DBCzynnosciPrzetwarzaniaInfo.Cols.AdoTelefon] = AdoTelefon;
            row[DBCzynnosciPrzetwarzaniaInfo.Cols.CelPrzetwarzania] = CelPrzetwarzania;
            row[DBCzynnosciPrzetwarzaniaInfo.Cols.KategoriaOsoby] = KategoriaOsoby;
            row[DBCzynnosciPrzetwarzaniaInfo.Cols.KategoriaDanych] = KategoriaDanych;
            row[DBCzynnosciPrzetwarzaniaInfo.Cols.KategoriaOdbiorcy] = KategoriaOdbiorcy;
            row[DBCzynnosciPrzetwarzaniaInfo.Cols.PodstawaPrawna] = PodstawaPrawna;            
            row[DBCzynnosciPrzetwarzaniaInfo.Cols.TerminUsuniecia] = TerminUsuniecia.ToNullableDatabase();
            row[DBCzynnosciPrzetwarzaniaInfo.Cols.TerminUsunieciaOpis] = TerminUsunieciaOpis;
            row[DBCzynnosciPrzetwarzaniaInfo.Cols.ZrodloDanych] = ZrodloDanych;
            row[DBCzynnosciPrzetwarzaniaInfo.Cols.Wspoladministrator] = Wspoladministrator;
            row[DBCzynnosciPrzetwarzaniaInfo.Cols.PodmiotPrzetwarzajacy] = PodmiotPrzetwarzajacy;
            row[DBCzynnosciPrzetwarzaniaInfo.Cols.SzczegolyPrzetwarzania] = SzczegolyPrzetwarzania;
            row[DBCzynnosciPrzetwarzaniaInfo.Cols.TransferDanychPozaUE] = TransferDanychPozaUE;
            row[DBCzynnosciPrzetwarzaniaInfo.Cols.SrodkiBezpieczenstwa] = SrodkiBezpieczenstwa;
           
        }

        
    }
}
