/*
 * Loads, saves and audits a purchase VAT register, which is a header row plus a list of
 * RejestrDokument positions. Loading reads the header by ID through NavBDRejestrZakupu, then reads
 * the positions whose register GUID matches and sorts them by LP. Saving writes the header, either
 * to the existing row when ID is set or to a new row for PodmiotID. It then writes the positions
 * in LP order and stamps each one with the register GUID. After that it reloads the register by
 * GUID and records an audit entry. The overload that takes changed and deleted lists saves those
 * documents before saving the register.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup
{
    public class RejestrZakupuVAT : IAuditableDocument
    {
        public RejestrZakupuVAT()
        {
            // A new register gets its GUID here, before it is saved, because positions are stamped
            // with this GUID and the saved register is reloaded by it.
            GUID = Guid.NewGuid();
            // Pozycje has no setter, so this list is the only one the object ever has; loading
            // fills it with AddRange instead of replacing it.
            Pozycje = new List<RejestrDokument>();
        }



        public DateTime DataDo { get; set; }
        public DateTime DataOd { get; set; }
        public DateTime DCDate { get; set; }
        public int DCUserID { get; set; }
        public string DCUserName { get; set; }
        public DateTime DMDate { get; set; }
        public int DMUserID { get; set; }
        public string DMUserName { get; set; }
        public Guid GUID { get; set; }
        public int? ID { get; set; }
        public int? IDFlagi { get; set; }
        public int Okres { get; set; }

        /// <summary>
        /// Adres płatnika Rejestru VAT Zakup
        /// </summary>
        public string PodmiotAdres { get; set; }

        /// <summary>
        /// Identyfikator płatnika Rejestru VAT Zakup
        /// </summary>
        public int PodmiotID { get; set; }

        /// <summary>
        /// Nazwa płatnika Rejestru VAT Zakup
        /// </summary>
        public string PodmiotNazwa { get; set; }

        /// <summary>
        /// Nip płatnika Rejestru VAT Zakup
        /// </summary>
        public string PodmiotNip { get; set; }

        /// <summary>
        /// Pozycje Rejestru VAT Zakup
        /// </summary>
        public List<RejestrDokument> Pozycje { get; }

        /// <summary>
        /// Numer szablonu wydruku rejestru VAT Zakup - używane do szablonów rejestru deklaracji VAT
        /// </summary>
        public int SzablonWydruku { get; set; }

        /// <summary>
        /// Zwraca rejestr VAT dla podanych kryteriów.
        /// </summary>
        /// <param name="idPodmiotu">The id podmiotu.</param>
        /// <param name="rok">The rok.</param>
        /// <param name="miesiac">The miesiac.</param>
        /// <returns>Rejestr VAT Zakup.</returns>
        public static RejestrZakupuVAT WczytajRejestr(int idPodmiotu, int rok, int miesiac)
        {
            // The lookup by payer, year and month only finds the register; the header and
            // positions are read by the WczytajRejestr overload it is passed to.
            return WczytajRejestr(NavBDRejestrZakupu.WczytajRejestr(idPodmiotu, rok, miesiac));
        }

        /// <summary>
        /// Zwraca rejestr VAT dla podanego identyfikatora.
        /// </summary>
        /// <param name="guidRejestru">The unikalny identyfikator rejestru.</param>
        /// <returns>Rejestr VAT Zakup.</returns>
        public static RejestrZakupuVAT WczytajRejestr(Guid guidRejestru)
        {
            // As above, the full header-and-positions load happens in the overload that receives
            // the lookup result.
            return WczytajRejestr(NavBDRejestrZakupu.WczytajRejestr(guidRejestru));
        }

        /// <summary>
        /// Zwraca rejestr VAT dla podanego identyfikatora.
        /// </summary>
        /// <param name="idRejestru">The identyfikator rejestru.</param>
        /// <returns>Rejestr VAT Zakup.</returns>
        public static RejestrZakupuVAT WczytajRejestr(int idRejestru)
        {
            // najpierw nagłówek
            var rejestr = WczytajRejestrInternal(idRejestru);

            // pozycje
            using (var nb = new NavBDRejestrZakupuPozycje())
            {
                // Positions are linked to the header by the register GUID, not by its ID.
                var pozycje = nb.DajTabelePozycji(rejestr.GUID);
                // Sorting by LP makes Pozycje follow the line numbers, whatever order the table
                // rows come back in.
                rejestr.Pozycje.AddRange(
                    pozycje.Rows.OfType<DataRow>()
                        .Select(RejestrDokument.ReadFromRow)
                        .OrderBy(poz => poz.LP));
            }

            return rejestr;
        }

        /// <summary>
        /// Czies the dokument zaksiegowany.
        /// </summary>
        /// <param name="guidDokumentu">The unikalny identyfikator dokumentu.</param>
        /// <returns>System.Boolean.</returns>
        public static bool CzyDokumentZaksiegowany(Guid guidDokumentu)
        {
            // The try/finally disposes the provider even when the check throws.
            var nb = new NavBDRejestrVatDokumentZakupu();
            try
            {
                return nb.CzyDokumentZaksiegowany(guidDokumentu);
            }
            finally
            {
                nb.Dispose();
            }
        }

        /// <summary>
        /// Sprawdzia czy istnieje rejestr dla danego roku i miesiaca
        /// </summary>
        /// <param name="idPodmiotu">Identyfikator płatnika</param>
        /// <param name="rok">Rok rejestru</param>
        /// <param name="miesiac">Miesiac rejestru</param>
        /// <returns>true/false</returns>
        public static bool IstniejeRejestr(int idPodmiotu, int rok, int miesiac)
        {
            var meni = new NavBDRejestrZakupu();
            try
            {
                return meni.IstniejeRejestr(idPodmiotu, rok, miesiac);
            }
            finally
            {
                meni.Dispose();
            }
        }

        /// <summary>
        /// Zapisz rejestr VAT.
        /// </summary>
        /// <param name="rejestr">The rejestr.</param>
        public static RejestrZakupuVAT ZapiszRejestr([NotNull] RejestrZakupuVAT rejestr)
        {
            // A register with an ID is updated in place; one without an ID gets a new header row
            // in the branch below.
            if (rejestr.ID.HasValue)
            {
                var id = rejestr.ID.Value;

                // dokument
                using (var nb = new NavBDRejestrZakupu())
                {
                    var r = nb.DajRejestr(id);
                    // WriteToRow overwrites every mapped column of the existing header row,
                    // including resetting Zaksiegowany to false.
                    rejestr.WriteToRow(r);
                    nb.UpdateData();
                }

                // pozycje
                using (var nb = new NavBDRejestrZakupuPozycje())
                {
                    var rows = nb.DajTabelePozycji(rejestr.GUID);
                    // The loop below indexes rows 0 to count-1, so after this call the table must
                    // hold at least as many rows as there are positions.
                    DataTableHelper.WyrownajLiczbeWierszy(rows, rejestr.Pozycje.Count);
                    var count = rejestr.Pozycje.Count;
                    // Rows are reused by position, not matched by identity. For example, positions
                    // with LP 3, 1 and 2 go to rows 0, 1 and 2 as LP 1, 2 and 3, overwriting
                    // whatever those rows held before.
                    var noweRecordy = rejestr.Pozycje.OrderBy(zn => zn.LP).ToList();
                    for (var i = 0; i < count; i++)
                    {
                        var poz = noweRecordy[i];
                        // Stamping the GUID here keeps positions added in memory linked to this
                        // register, so the reload by GUID finds them.
                        poz.GuidRejestru = rejestr.GUID;
                        poz.SaveToRow(rows.Rows[i]);
                    }
                    nb.UpdateData();
                }

                // The caller gets a freshly loaded object, not the argument, so the audit and the
                // return value reflect what the database now holds.
                var wynik = WczytajRejestr(rejestr.GUID);
                AuditorHolder.Auditor.SaveHistory(wynik, HistoryOfChangesOperation.Update);
                return wynik;
            }

            // dokument
            using (var nb = new NavBDRejestrZakupu())
            {
                // The new header row is created for the payer and then filled from this object,
                // which includes the GUID generated in the constructor.
                var r = nb.UtworzNowyRejestr(rejestr.PodmiotID);
                rejestr.WriteToRow(r);
                nb.UpdateData();
            }
            // pozycje
            using (var nb = new NavBDRejestrZakupuPozycje())
            {
                // The position table is fetched by that same GUID, so the rows for a new register
                // are prepared here.
                var rows = nb.DajTabelePozycji(rejestr.GUID);
                DataTableHelper.WyrownajLiczbeWierszy(rows, rejestr.Pozycje.Count);
                var count = rejestr.Pozycje.Count;
                var noweRecordy = rejestr.Pozycje.OrderBy(zn => zn.LP).ToList();
                for (var i = 0; i < count; i++)
                {
                    var poz = noweRecordy[i];
                    poz.GuidRejestru = rejestr.GUID;
                    poz.SaveToRow(rows.Rows[i]);
                }
                nb.UpdateData();
            }
            // This path is audited as Create, while the ID branch above is audited as Update.
            var nowyDokument = WczytajRejestr(rejestr.GUID);
            AuditorHolder.Auditor.SaveHistory(nowyDokument, HistoryOfChangesOperation.Create);
            return nowyDokument;
        }

        /// <summary>
        /// Zapiszs the rejestr.
        /// </summary>
        /// <param name="rejestr">The rejestr.</param>
        /// <param name="m_Changed">The m_ changed.</param>
        /// <param name="m_Deleted">The m_ deleted.</param>
        public static void ZapiszRejestr(RejestrZakupuVAT rejestr, List<RejestrDokument> m_Changed, List<Guid> m_Deleted)
        {
            // Changed documents are saved and deleted documents are removed before the register is
            // written. The list is materialised with ToList before the saves begin.
            foreach (var dokument in m_Changed.Select(poz => poz.Dokument as DokumentZakupuVAT).ToList())
                DokumentZakupuVAT.ZapiszDokument(dokument);
            foreach (var item in m_Deleted)
                DokumentZakupuVAT.UsunDokument(item);
            // Only the register header and positions are written here; whether it is an insert or
            // an update depends on rejestr.ID.
            ZapiszRejestr(rejestr);
        }

        /// <summary>
        /// Wczytaj wszystkie dokumenty, które są w rejestrze
        /// </summary>
        public void WczytajDokumenty()
        {
            // Loading a register does not fill Dokument on its positions. Callers that need the
            // documents call this method afterwards, and it makes one load per position by
            // GuidDokumentu.
            foreach (var item in this.Pozycje)
            {
                item.Dokument = DokumentZakupuVAT.WczytajDokument(item.GuidDokumentu);
            }
        }



        private static RejestrZakupuVAT WczytajRejestrInternal(int idRejestru)
        {
            var nb = new NavBDRejestrZakupu();

            try
            {
                var tabela = nb.DajRejestr(idRejestru);
                // Each header column is converted to its property type. A null ID or IDFlagi stays
                // null through ToNullableInt.
                return new RejestrZakupuVAT
                {
                    ID = tabela[navRejestrVATZakup.ID].ToNullableInt(),
                    GUID = tabela[navRejestrVATZakup.GUID].ToGuid(),
                    IDFlagi = tabela[navRejestrVATZakup.IDFlagi].ToNullableInt(),
                    PodmiotID = tabela[navRejestrVATZakup.PodmiotID].ToInt(),
                    PodmiotNazwa = tabela[navRejestrVATZakup.PodmiotNazwa].ToString(),
                    PodmiotAdres = tabela[navRejestrVATZakup.PodmiotAdres].ToString(),
                    PodmiotNip = tabela[navRejestrVATZakup.PodmiotNip].ToString(),
                    Okres = tabela[navRejestrVATZakup.Okres].ToInt(),
                    DataOd = tabela[navRejestrVATZakup.DataOd].ToDateTime(),
                    DataDo = tabela[navRejestrVATZakup.DataDo].ToDateTime(),
                    DCUserID = tabela[navRejestrVATZakup.DCUserID].ToInt(),
                    DCUserName = tabela[navRejestrVATZakup.DCUserName].ToString(),
                    DCDate = tabela[navRejestrVATZakup.DCDate].ToDateTime(),
                    DMUserID = tabela[navRejestrVATZakup.DMUserID].ToInt(),
                    DMUserName = tabela[navRejestrVATZakup.DMUserName].ToString(),
                    DMDate = tabela[navRejestrVATZakup.DMDate].ToDateTime(),
                    SzablonWydruku = tabela[navRejestrVATZakup.SzablonWydruku].ToInt(
                        CCommonSettings.DomyslnySzablonRejestruZakupuVAT)
                };

            }
            finally
            {
                nb.Dispose();
            }
        }
        private void WriteToRow(DataRow r)
        {
            // ID is not written back; only GUID and the remaining data columns are.
            r[navRejestrVATZakup.GUID] = GUID;
            // A null IDFlagi is converted for the database by ToNullableDatabase instead of being
            // assigned directly.
            r[navRejestrVATZakup.IDFlagi] = IDFlagi.ToNullableDatabase();
            r[navRejestrVATZakup.PodmiotID] = PodmiotID;
            r[navRejestrVATZakup.PodmiotNazwa] = PodmiotNazwa;
            r[navRejestrVATZakup.PodmiotAdres] = PodmiotAdres;
            r[navRejestrVATZakup.PodmiotNip] = PodmiotNip;
            r[navRejestrVATZakup.Okres] = Okres;
            r[navRejestrVATZakup.DataOd] = DataOd;
            r[navRejestrVATZakup.DataDo] = DataDo;
            r[navRejestrVATZakup.DCUserID] = DCUserID;
            r[navRejestrVATZakup.DCUserName] = DCUserName;
            r[navRejestrVATZakup.DCDate] = DCDate;
            r[navRejestrVATZakup.DMUserID] = DMUserID;
            r[navRejestrVATZakup.DMUserName] = DMUserName;
            r[navRejestrVATZakup.DMDate] = DMDate;
            r[navRejestrVATZakup.SzablonWydruku] = SzablonWydruku;
            // Every save through WriteToRow marks the register as not posted, whatever value the
            // column held before.
            r[navRejestrVATZakup.Zaksiegowany] = false;
        }

        /// <summary>
        /// -1 stands for a register that has not been saved yet and so has no ID.
        /// </summary>
        public int AuditDocumentId => ID ?? -1;
        public string AuditDocumentName => "Rejestr VAT Zakup";
        public string ToAuditableXml() => string.Empty;
        public string ToModelPreviewXml()
        {
            // The preview XML is produced by serializing the whole object, which includes its
            // Pozycje list.
            return new UniversalXmlSerializer().Serialize(this);
        }
    }
}
