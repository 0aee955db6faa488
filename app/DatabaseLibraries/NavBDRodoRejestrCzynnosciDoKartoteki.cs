/*
 * Reads the BDRodoRejestrCzynnosci table together with columns from BDRodoRejestrCzynnosciDoKarto,
 * so each returned row pairs a register entry with its link record. The constructor declares the
 * same own columns as the plain register class, plus the joined columns and one join condition.
 * Both query methods reset user parameters, set a filter keyed by a contractor or an employee id,
 * and return every matching row as one DataTable.
 */
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class NavBDRodoRejestrCzynnosciDoKartoteki : BaseNavigable
    {
        public NavBDRodoRejestrCzynnosciDoKartoteki() : base("BDRodoRejestrCzynnosci", "id", string.Empty)
        {
            this.PageSize = int.MaxValue;
            this.HasDeleteFlagColumn = false;
            this.AddColumn("id", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("klucz", System.Data.SqlDbType.UniqueIdentifier, false, null, null);
            this.AddColumn("status", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("tytul", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("opis", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("procesy_biznesowe", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("nazwa_systemu", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("cel_przetwarzania", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("podstawa_prawna", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("lokalizacja_danych_osobowych", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("kategorie_danych_osobowych", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("bezposrednio_od_osoby", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("data_edycji", System.Data.SqlDbType.DateTime, false, null, null);
            this.AddColumn("zabezpieczenia_organizacyjne", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("zabezpieczenia_techniczne", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("wydane_przez", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("edytowane_przez", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("timestamp", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("nazwa", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("nazwa_skrocona", System.Data.SqlDbType.NVarChar, false, null, null);
            // Columns from here on name their table as the first argument and come from the joined
            // link table; they depend on the join condition registered at the end of the
            // constructor.
            this.AddColumn("BDRodoRejestrCzynnosciDoKarto", "id_kontrahenta", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("BDRodoRejestrCzynnosciDoKarto", "typ_kontrahenta", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("BDRodoRejestrCzynnosciDoKarto", "data_ostatniej_zmiany", System.Data.SqlDbType.DateTime, false, null, null);
            this.AddColumn("BDRodoRejestrCzynnosciDoKarto", "edytowane_przez", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("BDRodoRejestrCzynnosciDoKarto", "id_kontrahenta", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("BDRodoRejestrCzynnosciDoKarto", "nazwa_uzytkownika_tel_log", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("BDRodoRejestrCzynnosciDoKarto", "timestamp", System.Data.SqlDbType.DateTime, false, null, null);
            // The condition string ends in id:id_rodo, pairing this table's id with the link
            // table's id_rodo column.
            this.AddJoinCondition("SMRjvMKePJOXnfda wpIVViowktJdMCxh PhIAPokscogjjQcNWUeBZSfb AMtgKnaQVuoTvHHsE GVLwOLUmVhLGDglWtBylANtRfZ:id:id_rodo", false);
        }

        public System.Data.DataTable DajRejestrKontrahenta(int idKontrahenta)
        {
            // Clearing user parameters first keeps values set by an earlier query on this instance
            // from being sent along with this one.
            this.ClearUserParameters();
            // The id is appended to the fixed filter text as an int, so it adds only digits and an
            // optional minus sign; for 42 the filter simply ends in 42.
            this.SetFilter(string.Format("COOWoojKQmNXTBPCuRvvAgt nUCiHIzJBblkHQCltDJcY.{0}", idKontrahenta));
            // AllDataTable returns the rows matching the filter just set, so the filter and the
            // read must stay in this order.
            return this.AllDataTable();
        }

        public System.Data.DataTable DajRejestrPracownika(int idPracownika)
        {
            this.ClearUserParameters();
            // Same pattern as DajRejestrKontrahenta, with its own fixed filter text followed by
            // the employee id.
            this.SetFilter(string.Format("EcAxyigrWcHmHWFDhAPMsilREzhk nUCiHIzJBblkHQCltDJcY.{0}", idPracownika));
            return this.AllDataTable();
        }
    }
}
