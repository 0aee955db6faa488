/*
 * Holds one sales VAT register: a header with the entity's details, period and audit fields, plus
 * a list of item rows that link it to sales documents. Static methods load it through NavBD
 * adapters: first the header row, then the item rows that carry the register's GUID, sorted by LP.
 * Saving writes the header (updating it when ID is set, creating it when not), then writes the
 * items in LP order. It then reads the register back by GUID and records audit history, returning
 * that reloaded copy. A batch overload first saves changed documents and deletes removed ones,
 * then saves the register.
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

namespace DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz
{
    public class RejestrSprzedazyVAT : IAuditableDocument
    {
        #region Auditable document interface

        /// <summary>
        /// A register that has never been stored has a null ID, so it reports -1 as its audit
        /// document id.
        /// </summary>
        public int AuditDocumentId => ID ?? -1;

        public string AuditDocumentName => "Rejestr sprzedaży VAT";

        public string ToAuditableXml()
        {
            return string.Empty;
        }

        public string ToModelPreviewXml()
        {
            // The preview is this object run through UniversalXmlSerializer, unlike the audit XML
            // above, which is always empty.
            return new UniversalXmlSerializer().Serialize<RejestrSprzedazyVAT>(this);
        }

        #endregion

        /// <summary>
        /// A new instance gets a fresh GUID and a null ID, so ZapiszRejestr takes the create path
        /// for it. ReadFromRow replaces the GUID with the stored one.
        /// </summary>
        public RejestrSprzedazyVAT()
        {
            GUID = Guid.NewGuid();
            // Pozycje has no setter and this field is readonly, so callers can only add to or
            // remove from this one list.
            _lPozycje = new List<RejestrDokument>();
        }

        #region Akcots

        /// <summary>
        /// Each static query opens its own NavBD adapter in a using block, so no adapter lives past
        /// the call.
        /// </summary>
        public static bool CzyDokumentZaksiegowany(Guid guidDokumentu)
        {
            using (NavBDRejestrVatDokumentSprzedazy navbd = new NavBDRejestrVatDokumentSprzedazy())
            {
                return navbd.CzyDokumentZaksiegowany(guidDokumentu);
            }
        }

        public static bool IstniejeRejestr(int idPodmiotu, int rok, int miesiac)
        {
            using (NavBDRejestrSprzedazy navbd = new NavBDRejestrSprzedazy())
            {
                return navbd.IstniejeRejestr(idPodmiotu, rok, miesiac);
            }
        }

        public static RejestrSprzedazyVAT WczytajRejestr(Guid guidRejestru)
        {
            // The GUID is first turned into the integer index, and loading then goes through the
            // integer overload.
            int idRejestru = NavBDRejestrSprzedazy.GetIndexOfGUID(guidRejestru);
            return WczytajRejestr(idRejestru);
        }

        /// <summary>
        /// The header is read first because the item rows are looked up by the register's GUID,
        /// which comes from the header row. The items are sorted by LP before they are added to
        /// Pozycje.
        /// </summary>
        public static RejestrSprzedazyVAT WczytajRejestr(int idRejestru)
        {
            RejestrSprzedazyVAT rejestr;
            using (NavBDRejestrSprzedazy navbd = new NavBDRejestrSprzedazy())
            {
                DataRow row = navbd.DajRejestr(idRejestru);
                rejestr = ReadFromRow(row);
            }

            using (NavBDRejestrSprzedazyPozycje navbd = new NavBDRejestrSprzedazyPozycje())
            {
                DataTable table = navbd.DajTabelePozycji(rejestr.GUID);
                rejestr.Pozycje.AddRange(table.Rows.OfType<DataRow>()
                    .Select(RejestrDokument.ReadFromRow)
                    .OrderBy(it => it.LP));
            }

            return rejestr;
        }

        public static RejestrSprzedazyVAT WczytajRejestr(int idPodmiotu, int rok, int miesiac)
        {
            // Finds the index of the register for an entity, year and month, then loads it like
            // the other overloads.
            int idRejestru = NavBDRejestrSprzedazy.GetIndex(idPodmiotu, rok, miesiac);
            return WczytajRejestr(idRejestru);
        }
        /// <summary>
        /// The returned object is a fresh copy read back from the database, not the argument, so
        /// callers should keep the return value.
        /// </summary>
        public static RejestrSprzedazyVAT ZapiszRejestr(RejestrSprzedazyVAT rejestr)
        {
            if (rejestr.ID != null)
            {
                #region Aktualizacja rejestru

                using (NavBDRejestrSprzedazy navbd = new NavBDRejestrSprzedazy())
                {
                    // Looks up the stored header row by ID and overwrites its columns in place
                    // before UpdateData writes it back.
                    DataRow row = navbd.DajRejestr(rejestr.ID.Value);
                    rejestr.SaveToRow(row);
                    navbd.UpdateData();
                }

                #endregion

                #region Aktualizacja pozycji
                using (NavBDRejestrSprzedazyPozycje navbd = new NavBDRejestrSprzedazyPozycje())
                {
                    DataTable table = navbd.DajTabelePozycji(rejestr.GUID);
                    // The loop below writes to table.Rows[0] through table.Rows[Count-1], so after
                    // this call the table must hold at least as many rows as there are items.
                    table.WyrownajLiczbeWierszy(rejestr.Pozycje.Count);
                    int iCount = rejestr.Pozycje.Count;

                    // Items are written in LP order, not list order. With LPs 3, 1, 2 in Pozycje,
                    // rows 0, 1 and 2 receive the items with LP 1, 2 and 3.
                    var list = rejestr.Pozycje.OrderBy(it => it.LP).ToList();
                    for (int i = 0; i < iCount; i++)
                    {
                        var position = list[i];

                        // Each item is stamped with this register's GUID, because that GUID is the
                        // key DajTabelePozycji uses to find the items on reload.
                        position.GuidRejestru = rejestr.GUID;
                        position.SaveToRow(table.Rows[i]);
                    }

                    navbd.UpdateData();
                }
                #endregion

                // Reading back after both tables are updated makes the history entry and the
                // return value show what was actually stored.
                var zwrotka = WczytajRejestr(rejestr.GUID);

                AuditorHolder.Auditor.SaveHistory(zwrotka, HistoryOfChangesOperation.Update);

                return zwrotka;
            }

            RejestrSprzedazyVAT zwrot;
            using (NavBDRejestrSprzedazy navbd = new NavBDRejestrSprzedazy())
            {
                // The new header row is created for the register's PodmiotID and then filled by
                // SaveToRow. The argument's ID is not set here; only the reloaded copy carries the
                // stored ID.
                DataRow row = navbd.UtworzNowyRejestr(rejestr.PodmiotID);
                rejestr.SaveToRow(row);
                navbd.UpdateData();
            }

            using (NavBDRejestrSprzedazyPozycje navbd = new NavBDRejestrSprzedazyPozycje())
            {
                // The item rows are fetched by the GUID just written to the new header, and they
                // are then written the same way as in the update path.
                DataTable table = navbd.DajTabelePozycji(rejestr.GUID);
                table.WyrownajLiczbeWierszy(rejestr.Pozycje.Count);
                int iCount = rejestr.Pozycje.Count;

                var list = rejestr.Pozycje.OrderBy(it => it.LP).ToList();
                for (int i = 0; i < iCount; i++)
                {
                    var position = list[i];

                    position.GuidRejestru = rejestr.GUID;
                    position.SaveToRow(table.Rows[i]);
                }

                navbd.UpdateData();
            }

            zwrot = WczytajRejestr(rejestr.GUID);

            // History is recorded as a create here, while the update path records an update, both
            // with the reloaded object.
            AuditorHolder.Auditor.SaveHistory(zwrot, HistoryOfChangesOperation.Create);

            return zwrot;
        }
        #endregion

        #region Save and read array

        /// <summary>
        /// Order matters: changed documents are saved first, removed documents are deleted next,
        /// and the register is saved last. Its item rows are then written after the documents they
        /// point to.
        /// </summary>
        public static void ZapiszRejestr(RejestrSprzedazyVAT rejestr, List<RejestrDokument> m_Changed,
            List<Guid> m_Deleted)
        {
            // The cast uses "as", so a Dokument of another type becomes null in this list.
            var invoices = m_Changed.Select(it => it.Dokument as DokumentSprzedazyVAT).ToList();
            foreach (var invoice in invoices)
            {
                DokumentSprzedazyVAT.ZapiszDokument(invoice);
            }

            foreach (var item in m_Deleted)
            {
                DokumentSprzedazyVAT.UsunDokument(item);
            }

            ZapiszRejestr(rejestr);
        }
        #endregion

        /// <summary>
        /// WczytajRejestr does not call this. An item's Dokument is filled only when the caller
        /// calls it, with one document load per item by GuidDokumentu.
        /// </summary>
        public void WczytajDokumenty()
        {
            foreach (var rejestrDokument in this.Pozycje)
            {
                rejestrDokument.Dokument = DokumentSprzedazyVAT.WczytajDokument(rejestrDokument.GuidDokumentu);
            }
        }

        #region Load and Save from row

        private static RejestrSprzedazyVAT ReadFromRow(DataRow wiersz)
        {
            // Nullable columns (ID, IDFlagi) are read as nullable ints, and text columns go
            // through DataGettingHelper.ToString. SzablonWydruku passes
            // CCommonSettings.DomyslnySzablonRejestruSprzedazyVAT to ToInt as its default.
            RejestrSprzedazyVAT rejestrVatSprzedazy =
                new RejestrSprzedazyVAT
                {
                    ID = wiersz[CRejestrSprzedazyVATFields.sId].ToNullableInt(),
                    GUID = wiersz[CRejestrSprzedazyVATFields.sGuid].ToGuid(),
                    IDFlagi = wiersz[CRejestrSprzedazyVATFields.sIdFlagi].ToNullableInt(),
                    PodmiotID = wiersz[CRejestrSprzedazyVATFields.sPodmiotID].ToInt(),
                    PodmiotNazwa = DataGettingHelper.ToString(wiersz[CRejestrSprzedazyVATFields.sPodmiotNazwa]),
                    PodmiotAdres = DataGettingHelper.ToString(wiersz[CRejestrSprzedazyVATFields.sPodmiotAdres]),
                    PodmiotNip = DataGettingHelper.ToString(wiersz[CRejestrSprzedazyVATFields.sPodmiotNIP]),
                    Okres = wiersz[CRejestrSprzedazyVATFields.sOkres].ToInt(),
                    DataOd = wiersz[CRejestrSprzedazyVATFields.sDataOD].ToDateTime(),
                    DataDo = wiersz[CRejestrSprzedazyVATFields.sDataDO].ToDateTime(),
                    DCUserID = wiersz[CAuditFields.sDCUserID].ToInt(),
                    DCUserName = DataGettingHelper.ToString(wiersz[CAuditFields.sDCUserName]),
                    DCDate = wiersz[CAuditFields.sDCDate].ToDateTime(),
                    DMUserID = wiersz[CAuditFields.sDMUserID].ToInt(),
                    DMUserName = DataGettingHelper.ToString(wiersz[CAuditFields.sDMUserName]),
                    DMDate = wiersz[CAuditFields.sDMDate].ToDateTime(),
                    SzablonWydruku = wiersz[CRejestrSprzedazyVATFields.sSzablonWydruku].ToInt(CCommonSettings.DomyslnySzablonRejestruSprzedazyVAT)
                };

            return rejestrVatSprzedazy;
        }

        /// <summary>
        /// Every mapped column except ID is written, so the row keeps its own key. The deleted flag
        /// is always written as false, so saving marks the row as not deleted.
        /// </summary>
        private void SaveToRow(DataRow wiersz)
        {
            wiersz[CRejestrSprzedazyVATFields.sGuid] = GUID;
            // IDFlagi goes through ToNullableDatabase instead of being assigned directly as a
            // nullable int.
            wiersz[CRejestrSprzedazyVATFields.sIdFlagi] = IDFlagi.ToNullableDatabase();
            wiersz[CRejestrSprzedazyVATFields.sPodmiotID] = PodmiotID;
            wiersz[CRejestrSprzedazyVATFields.sPodmiotNazwa] = PodmiotNazwa;
            wiersz[CRejestrSprzedazyVATFields.sPodmiotAdres] = PodmiotAdres;
            wiersz[CRejestrSprzedazyVATFields.sPodmiotNIP] = PodmiotNip;
            wiersz[CRejestrSprzedazyVATFields.sOkres] = Okres;
            wiersz[CRejestrSprzedazyVATFields.sDataOD] = DataOd;
            wiersz[CRejestrSprzedazyVATFields.sDataDO] = DataDo;
            wiersz[CAuditFields.sDCUserID] = DCUserID;
            wiersz[CAuditFields.sDCUserName] = DCUserName;
            wiersz[CAuditFields.sDCDate] = DCDate;
            wiersz[CAuditFields.sDMUserID] = DMUserID;
            wiersz[CAuditFields.sDMUserName] = DMUserName;
            wiersz[CAuditFields.sDMDate] = DMDate;
            wiersz[CRejestrSprzedazyVATFields.sSzablonWydruku] = SzablonWydruku;
            wiersz[CRejestrSprzedazyVATFields.sUsuniety] = false;
        }

        #endregion



        #region Pola

        /// <summary>
        /// The backing fields below are plain get/set storage with no checks. Values are validated
        /// neither here nor in SaveToRow.
        /// </summary>
        private DateTime _dDataDO;

        public DateTime DataDo
        {
            get => _dDataDO;
            set => _dDataDO = value;
        }

        private DateTime _dDataOD;

        public DateTime DataOd
        {
            get => _dDataOD;
            set => _dDataOD = value;
        }

        private DateTime _dDCDate;

        public DateTime DCDate
        {
            get => _dDCDate;
            set => _dDCDate = value;
        }

        private Int32 _iDCUserID;

        public Int32 DCUserID
        {
            get => _iDCUserID;
            set => _iDCUserID = value;
        }

        private string _sDCUserName;

        public string DCUserName
        {
            get => _sDCUserName;
            set => _sDCUserName = value;
        }

        private DateTime _dDMDate;

        public DateTime DMDate
        {
            get => _dDMDate;
            set => _dDMDate = value;
        }

        private Int32 _iDMUserID;

        public Int32 DMUserID
        {
            get => _iDMUserID;
            set => _iDMUserID = value;
        }

        private string _sDMUserName;

        public string DMUserName
        {
            get => _sDMUserName;
            set => _sDMUserName = value;
        }

        /// <summary>
        /// The GUID links the header row to its item rows. ReadFromRow replaces the one made in the
        /// constructor.
        /// </summary>
        private Guid _gGUID;

        public Guid GUID
        {
            get => _gGUID;
            set => _gGUID = value;
        }

        /// <summary>
        /// A null ID means "not yet stored". ZapiszRejestr uses it to choose between update and
        /// create, and AuditDocumentId maps it to -1.
        /// </summary>
        private int? _iId;

        public int? ID
        {
            get => _iId;
            set => _iId = value;
        }

        private int? _iIDFlagi;

        public int? IDFlagi
        {
            get => _iIDFlagi;
            set => _iIDFlagi = value;
        }

        /// <summary>
        /// Okres is stored as its own integer column, separate from DataOd and DataDo, and nothing
        /// here keeps the three consistent.
        /// </summary>
        private int _iOkres;

        public int Okres
        {
            get => _iOkres;
            set => _iOkres = value;
        }

        private string _stPodmiotAdres;

        public string PodmiotAdres
        {
            get => _stPodmiotAdres;
            set => _stPodmiotAdres = value;
        }

        private Int32 _iPodmiotID;

        public Int32 PodmiotID
        {
            get => _iPodmiotID;
            set => _iPodmiotID = value;
        }

        private string _stPodmiotNazwa;

        public string PodmiotNazwa
        {
            get => _stPodmiotNazwa;
            set => _stPodmiotNazwa = value;
        }

        private string _stPodmiotNip;

        public string PodmiotNip
        {
            get => _stPodmiotNip;
            set => _stPodmiotNip = value;
        }

        private readonly List<RejestrDokument> _lPozycje;

        public List<RejestrDokument> Pozycje => _lPozycje;
        
        private Int32 _iSzablonWydruku;

        /// <summary>
        /// The print template id is read with a configured default when the column gives no value,
        /// and it is always written back as a plain int.
        /// </summary>
        public Int32 SzablonWydruku
        {
            get => _iSzablonWydruku;
            set => _iSzablonWydruku = value;
        }

        #endregion//Pola
    }
}
