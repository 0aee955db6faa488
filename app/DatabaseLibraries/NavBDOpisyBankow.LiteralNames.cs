/*
 * Maps bd_Opisy_Bankow, a list of bank descriptions keyed by bak_id_banku with name, address and
 * description columns. The constructor only configures the column set and paging; all reading goes
 * through the inherited members.
 */
using BaseClasses.Consts;
using System;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDOpisyBankow : BaseNavigable
    {
        public NavBDOpisyBankow()               
            : base("bd_Opisy_Bankow", "bak_id_banku", string.Empty)
        {
            // PageSize is set to the largest int, so the page size never limits a result below
            // Int32.MaxValue rows.
            PageSize = Int32.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("bak_id_banku", System.Data.SqlDbType.Int, false, null, null);
            AddColumn("bak_nazwa1", System.Data.SqlDbType.NVarChar, false, null, null);
            AddColumn("bak_nazwa2", System.Data.SqlDbType.NVarChar, false, null, null);
            AddColumn("bak_ulica", System.Data.SqlDbType.NVarChar, false, null, null);
            AddColumn("bak_nr_domu", System.Data.SqlDbType.NVarChar, false, null, null);
            AddColumn("bak_nr_lokalu", System.Data.SqlDbType.NVarChar, false, null, null);
            AddColumn("bak_opis_banku", System.Data.SqlDbType.NVarChar, false, null, null);
            AddColumn("bak_Opis_wyswietlany", System.Data.SqlDbType.NVarChar, false, null, null);
            AddColumn("bak_ai_ksiazki", System.Data.SqlDbType.NVarChar, false, null, null);
            AddColumn("bak_kurs_waluty", System.Data.SqlDbType.NVarChar, false, null, null);
        }
    }
}
