/*
 * Loads and saves a purchase VAT register, which is a header row plus a list of RejestrDokument
 * entries, through the NavBDRejestrZakupu and NavBDRejestrZakupuPozycje data accessors. Loading
 * goes through the ID overload: the GUID and entity/year/month overloads first turn their key into
 * an ID. It reads the header row, then fetches the entries by the header's GUID and sorts them by
 * LP. Saving writes the header into an existing row or a newly created one, then writes the
 * entries in LP order. It then reloads the register from the database and records Update or Create
 * history with the auditor. Entry documents are attached separately by WczytajDokumenty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup
{
    /// <summary>
    /// Implements IAuditableDocument so ZapiszRejestr can pass the reloaded register to
    /// AuditorHolder.Auditor.SaveHistory.
    /// </summary>
    public class RejestrZakupuVAT : IAuditableDocument
    {
        #region Pola

        private DateTime _dataDo;
        private DateTime _dataOd;
        private DateTime _dcDate;
        private int _dcUserID;
        private string _dcUserName;
        private DateTime _dmDate;
        private int _dmUserID;
        private string _dmUserName;
        private Guid _guid;
        private int? _id;
        private int? _idFlagi;
        private int _okres;
        private string _podmiotAdres;
        private int _podmiotID;
        private string _podmiotNazwa;
        private string _podmiotNip;
        /// <summary>
        /// Readonly and created in the constructor, so Pozycje always returns this same list.
        /// Loading appends to it and saving reads from it.
        /// </summary>
        private readonly List<RejestrDokument> _pozycje;
        private int _szablonWydruku;
        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor
        /// </summary>
        public RejestrZakupuVAT()
        {
            // Every new instance gets a fresh GUID. DatabaseDataRowToRejestr replaces it with the
            // stored one, because its object initializer runs after this constructor.
            GUID = Guid.NewGuid();
            _pozycje = new List<RejestrDokument>();
        }
        #endregion
        #region Właściwości
        public DateTime DataDo { get => _dataDo; set => _dataDo = value; }
        public DateTime DataOd { get => _dataOd; set => _dataOd = value; }
        public DateTime DCDate { get => _dcDate; set => _dcDate = value; }
        public int DCUserID { get => _dcUserID; set => _dcUserID = value; }
        public string DCUserName { get => _dcUserName; set => _dcUserName = value; }
        public DateTime DMDate { get => _dmDate; set => _dmDate = value; }
        public int DMUserID { get => _dmUserID; set => _dmUserID = value; }
        public string DMUserName { get => _dmUserName; set => _dmUserName = value; }
        public Guid GUID { get => _guid; set => _guid = value; }
        /// <summary>
        /// A null ID marks a register that has no database row yet. ZapiszRejestr uses it to choose
        /// between updating an existing row and creating a new one.
        /// </summary>
        public int? ID { get => _id; set => _id = value; }
        public int? IDFlagi { get => _idFlagi; set => _idFlagi = value; }
        public int Okres { get => _okres; set => _okres = value; }
        public string PodmiotAdres { get => _podmiotAdres; set => _podmiotAdres = value; }
        public int PodmiotID { get => _podmiotID; set => _podmiotID = value; }
        public string PodmiotNazwa { get => _podmiotNazwa; set => _podmiotNazwa = value; }
        public string PodmiotNip { get => _podmiotNip; set => _podmiotNip = value; }
        /// <summary>
        /// Getter only: callers edit the entries in place but cannot replace the list.
        /// </summary>
        public List<RejestrDokument> Pozycje => _pozycje;
        public int SzablonWydruku { get => _szablonWydruku; set => _szablonWydruku = value; }
        #endregion

        #region CzyDokumentZaksiegowany

        /// <summary>
        ///     Metoda odpowiedzialna za sprawdzenie, czy dokument jest zaksięgowany
        /// </summary>
        /// <returns>Metoda zwraca informacje o tym czy dokument jest zaksięgowany</returns>
        public static bool CzyDokumentZaksiegowany(Guid guidDokumentu)
        {
            // The accessor lives only for this one query and is disposed when the using block
            // ends.
            using (var bdZakup = new NavBDRejestrVatDokumentZakupu())
            {
                return bdZakup.CzyDokumentZaksiegowany(guidDokumentu);
            }
        }
        #endregion
        #region IstniejeRejestr

        /// <summary>
        ///     Metoda odpowiedzialna za sprawdzenie istnienia rejestru
        /// </summary>
        /// <returns>Metoda zwraca informacje o tym czy rejestr istnieje</returns>
        public static bool IstniejeRejestr(int idPodmiotu, int rok, int miesiac)
        {
            using (var bdZakup = new NavBDRejestrZakupu())
            {
                return bdZakup.IstniejeRejestr(idPodmiotu, rok, miesiac);
            }
        }
        #endregion

        #region Metody

        /// <summary>
        ///     Metoda odpowiedzialna za wczytanie rejestru
        /// </summary>
        /// <param name="guidRejestru">GUID rejestru który ma zostać wczytany</param>
        /// <returns>Metoda zwraca załadowany rejestr</returns>
        public static RejestrZakupuVAT WczytajRejestr(Guid guidRejestru)
        {
            // Two round trips: the GUID is first resolved to an ID, then the full register is
            // loaded by that ID.
            return WczytajRejestr(NavBDRejestrZakupu.IDRejestruZakupu(guidRejestru));
        }

        /// <summary>
        ///     Metoda odpowiedzialna za wczytanie rejestru
        /// </summary>
        /// <param name="idRejestru">ID rejestru do załadowania</param>
        /// <returns>Metoda zwraca załadowany rejestr</returns>
        public static RejestrZakupuVAT WczytajRejestr(int idRejestru)
        {
            RejestrZakupuVAT rejestr;
            using (var bdRejestr = new NavBDRejestrZakupu())
            {
                // The header must be read first, because the entries below are looked up by the
                // GUID from this row, not by the ID.
                rejestr = DatabaseDataRowToRejestr(bdRejestr.DajRejestr(idRejestru));
            }
            using (var bdPozycje = new NavBDRejestrZakupuPozycje())
            {
                DataTable tabelaPozycji = bdPozycje.DajTabelePozycji(rejestr.GUID);
                // Entries are appended in LP order whatever the row order is: rows with LP 3, 1, 2
                // end up in Pozycje as 1, 2, 3.
                rejestr.Pozycje.AddRange(
                    tabelaPozycji.Rows.OfType<DataRow>()
                        .Select(RejestrDokument.ReadFromRow)
                        .OrderBy(a => a.LP));
            }
            return rejestr;
        }

        /// <summary>
        ///     Metoda odpowiedzialna za wczytanie rejestru
        /// </summary>
        /// <param name="idPodmiotu">ID podmiotu of którego szukamy rejestru</param>
        /// <param name="rok">Rok podmiotu dla którego szukamy rejestru</param>
        /// <param name="miesiac">Miesiąc dla którgo szukamy rejestru</param>
        /// <returns>Metoda zwraca załadowany rejestr</returns>
        public static RejestrZakupuVAT WczytajRejestr(int idPodmiotu, int rok, int miesiac)
        {
            return WczytajRejestr(NavBDRejestrZakupu.IDRejestruZakupu(idPodmiotu, rok, miesiac));
        }

        /// <summary>
        ///     Metoda odpowiedzialna za zapisanie rejestru w bazie danych
        /// </summary>
        /// <param name="rejestr">Rejestr do zapisania</param>
        /// <returns>Załadowany od nowa rejestr</returns>
        public static RejestrZakupuVAT ZapiszRejestr(RejestrZakupuVAT rejestr)
        {
            // Both branches write the header, then the entries, then reload and audit. They differ
            // only in how the header row is obtained and in the history operation recorded.
            if (rejestr.ID != null)
            {
                using (var bdRejestr = new NavBDRejestrZakupu())
                {
                    // The existing row is overwritten field by field. DatabaseDataRowFromRejestr
                    // never writes the ID column, so the key stays as stored.
                    DataRow daneRejestru = bdRejestr.DajRejestr(rejestr.ID.Value);
                    rejestr.DatabaseDataRowFromRejestr(daneRejestru);
                    bdRejestr.UpdateData();
                }
                using (var bdPozycje = new NavBDRejestrZakupuPozycje())
                {
                    DataTable tabelaPozycji = bdPozycje.DajTabelePozycji(rejestr.GUID);
                    // The loop below indexes Rows[0] to Rows[Count-1], so the table must have at
                    // least as many rows as there are entries once this call returns.
                    tabelaPozycji.WyrownajLiczbeWierszy(rejestr.Pozycje.Count);
                    int liczba = rejestr.Pozycje.Count;
                    // Entries are written in LP order, so row i receives the i-th smallest LP:
                    // entries with LP 2 and 1 go to rows 0 (LP 1) and 1 (LP 2).
                    List<RejestrDokument> posortowaneliniefaktury = rejestr.Pozycje.OrderBy(a => a.LP).ToList();
                    for (int i = 0; i < liczba; i++)
                    {
                        RejestrDokument pozycja = posortowaneliniefaktury[i];
                        // Stamping the register GUID on every entry is what lets DajTabelePozycji
                        // find them again on the reload below.
                        pozycja.GuidRejestru = rejestr.GUID;
                        pozycja.SaveToRow(tabelaPozycji.Rows[i]);
                    }
                    bdPozycje.UpdateData();
                }
                // Returns a fresh instance read back from the database rather than the one passed
                // in. Callers should use the returned object, and the audit history records this
                // reloaded state.
                RejestrZakupuVAT rejestrPoZapisieDoBazy = WczytajRejestr(rejestr.GUID);
                AuditorHolder.Auditor.SaveHistory(rejestrPoZapisieDoBazy, HistoryOfChangesOperation.Update);
                return rejestrPoZapisieDoBazy;
            }
            else
            {
                using (var bdRejestr = new NavBDRejestrZakupu())
                {
                    // The new header row is created for the register's PodmiotID and then filled
                    // from the in-memory object, including its GUID. That GUID is what ties the
                    // entries and the reload to this row.
                    DataRow daneRejestru = bdRejestr.UtworzNowyRejestr(rejestr.PodmiotID);
                    rejestr.DatabaseDataRowFromRejestr(daneRejestru);
                    bdRejestr.UpdateData();
                }
                using (var bdPozycje = new NavBDRejestrZakupuPozycje())
                {
                    DataTable tabelaPozycji = bdPozycje.DajTabelePozycji(rejestr.GUID);
                    // Same resizing and LP-ordered writing as in the update branch; for a new
                    // register the table starts from whatever DajTabelePozycji returns for the new
                    // GUID.
                    tabelaPozycji.WyrownajLiczbeWierszy(rejestr.Pozycje.Count);
                    int liczba = rejestr.Pozycje.Count;
                    List<RejestrDokument> posortowaneliniefaktury = rejestr.Pozycje.OrderBy(a => a.LP).ToList();
                    for (int i = 0; i < liczba; i++)
                    {
                        RejestrDokument pozycja = posortowaneliniefaktury[i];
                        pozycja.GuidRejestru = rejestr.GUID;
                        pozycja.SaveToRow(tabelaPozycji.Rows[i]);
                    }
                    bdPozycje.UpdateData();
                }
                // The reload goes by GUID because the in-memory register still has a null ID at
                // this point.
                RejestrZakupuVAT rejestrPoZapisieDoBazy = WczytajRejestr(rejestr.GUID);
                AuditorHolder.Auditor.SaveHistory(rejestrPoZapisieDoBazy, HistoryOfChangesOperation.Create);
                return rejestrPoZapisieDoBazy;
            }
        }

        /// <summary>
        ///     Metoda odpowiedzialna za zapisanie zmienionych dokumentów, usunięcie usuniętych dokumentów oraz zapisanie rejestru
        /// </summary>
        /// <param name="rejestr">Rejestr do zapisania</param>
        public static void ZapiszRejestr(RejestrZakupuVAT rejestr, List<RejestrDokument> m_Changed, List<Guid> m_Deleted)
        {
            // Order matters: changed documents are saved first, then deleted ones are removed, and
            // only then is the register itself saved with its entries.
            foreach (DokumentZakupuVAT dokument in m_Changed.Select(a => a.Dokument as DokumentZakupuVAT).ToList())
            {
                DokumentZakupuVAT.ZapiszDokument(dokument);
            }
            foreach (Guid guid in m_Deleted)
            {
                DokumentZakupuVAT.UsunDokument(guid);
            }
            ZapiszRejestr(rejestr);
        }

        /// <summary>
        ///     Metoda odpowiedzialna za wczytanie wszystkich dokumentów dla danego rejestru
        /// </summary>
        public void WczytajDokumenty()
        {
            // Makes one load call per entry by its document GUID. WczytajRejestr leaves Dokument
            // untouched, so this must run before anything reads entry documents.
            foreach (RejestrDokument element in Pozycje)
            {
                element.Dokument = DokumentZakupuVAT.WczytajDokument(element.GuidDokumentu);
            }
        }

        /// <summary>
        ///     Utworzenie rejestru na podstawie wiersza z bazy danych
        /// </summary>
        /// <param name="dataRow">Wiersz z danymi rejestru</param>
        /// <returns>Rejestr</returns>
        private static RejestrZakupuVAT DatabaseDataRowToRejestr(DataRow dataRow)
        {
            // Maps each column onto a property through conversion helpers. For SzablonWydruku, the
            // default purchase register template setting is passed to ToInt as its fallback
            // argument.
            return new RejestrZakupuVAT
            {
                ID = dataRow["IDKC_TransakcjaVAT"].ToNullableInt(),
                GUID = dataRow["GUID_TransakcjaVAT"].ToGuid(null),
                IDFlagi = dataRow["IDFlagi"].ToNullableInt(),
                PodmiotID = dataRow["PodmiotID"].ToInt(),
                PodmiotNazwa = DataGettingHelper.ToString(dataRow["PodmiotNazwa"]),
                PodmiotAdres = DataGettingHelper.ToString(dataRow["PodmiotAdres"]),
                PodmiotNip = DataGettingHelper.ToString(dataRow["PodmiotNip"]),
                Okres = dataRow["Okres"].ToInt(),
                DataOd = dataRow["DataOd"].ToDateTime(),
                DataDo = dataRow["DataDo"].ToDateTime(),
                DCUserID = dataRow["DCUserID"].ToInt(),
                DCUserName = DataGettingHelper.ToString(dataRow["DCUserName"]),
                DCDate = dataRow["DCDate"].ToDateTime(),
                DMUserID = dataRow["DMUserID"].ToInt(),
                DMUserName = DataGettingHelper.ToString(dataRow["DMUserName"]),
                DMDate = dataRow["DMDate"].ToDateTime(),
                SzablonWydruku = dataRow["SzablonWydruku"].ToInt(CCommonSettings.DomyslnySzablonRejestruZakupuVAT)
            };
        }

        /// <summary>
        ///     Zapisanie danych rejestru do wiersza bazy danych
        /// </summary>
        /// <param name="dataRow">Wiersz do uzupełnienia</param>
        private void DatabaseDataRowFromRejestr(DataRow dataRow)
        {
            // Writes every persisted field except the ID, which the database row already owns.
            dataRow["GUID_TransakcjaVAT"] = GUID;
            dataRow["IDFlagi"] = IDFlagi.ToNullableDatabase();
            dataRow["PodmiotID"] = PodmiotID;
            dataRow["PodmiotNazwa"] = PodmiotNazwa;
            dataRow["PodmiotAdres"] = PodmiotAdres;
            dataRow["PodmiotNIP"] = PodmiotNip;
            dataRow["Okres"] = Okres;
            dataRow["DataOd"] = DataOd;
            dataRow["DataDo"] = DataDo;
            dataRow["DCUserID"] = DCUserID;
            dataRow["DCUserName"] = DCUserName;
            dataRow["DCDate"] = DCDate;
            dataRow["DMUserID"] = DMUserID;
            dataRow["DMUserName"] = DMUserName;
            dataRow["DMDate"] = DMDate;
            dataRow["SzablonWydruku"] = SzablonWydruku;
            // Every save stores false here, whatever the row held before.
            dataRow["Zablokowany"] = false;
        }
        #endregion

        /// <summary>
        /// An unsaved register, whose ID is null, is reported to the auditor as -1.
        /// </summary>
        public int AuditDocumentId => ID ?? -1;

        public string AuditDocumentName => "Rejestr VAT Zakupu";

        public string ToAuditableXml()
        {
            return string.Empty;
        }

        /// <summary>
        /// Serializes this whole instance with UniversalXmlSerializer.
        /// </summary>
        public string ToModelPreviewXml()
        {
            UniversalXmlSerializer xmlSerializer = new UniversalXmlSerializer();
            return xmlSerializer.Serialize(this);
        }
    }
}
