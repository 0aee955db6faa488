/*
 * Describes a table to BaseNavigable by passing two m.a values and an empty string to the base
 * constructor and then registering twenty typed columns, and it lets callers fetch one project's
 * rows. The base constructor's second argument is also the first column added. The second column's
 * argument is the one later handed to GetRows together with the project id. DajPozycje wraps
 * DajTabelePozycji, which sets PageSize and picks the table named TableName from GetRows's result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dalbeno;

namespace DatabaseLibraries
{
    public class NavBDProjektyPozycjeKosztow : BaseNavigable
    {
        /// <summary>
        /// The column list matches NavBDProjektyPozycjePrzychodow entry for entry; only the base
        /// constructor's first argument differs between the two classes.
        /// </summary>
        public NavBDProjektyPozycjeKosztow() : base(m.a(1087534205), m.a(1087649225), String.Empty)
        {
            PageSize = Int32.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn(m.a(1087649225), System.Data.SqlDbType.Int, false);
            AddColumn(m.a(1087649548), System.Data.SqlDbType.Int, false);
            AddColumn(m.a(1087422921), System.Data.SqlDbType.NVarChar, false);
            AddColumn(m.a(1087449990), System.Data.SqlDbType.Int, false);
            AddColumn(m.a(1087453227), System.Data.SqlDbType.NVarChar, false);
            AddColumn(m.a(1087450036), System.Data.SqlDbType.DateTime, false);
            AddColumn(m.a(1087680782), System.Data.SqlDbType.NVarChar, false);
            AddColumn(m.a(1087675439), System.Data.SqlDbType.Int, false);
            AddColumn(m.a(1087694073), System.Data.SqlDbType.Int, false);
            AddColumn(m.a(1087450016), System.Data.SqlDbType.Decimal, false);
            AddColumn(m.a(1087534238), System.Data.SqlDbType.Decimal, false);
            AddColumn(m.a(1087450048), System.Data.SqlDbType.Decimal, false);
            AddColumn(m.a(1087663621), System.Data.SqlDbType.NVarChar, false);
            AddColumn(m.a(1087663662), System.Data.SqlDbType.Decimal, false);
            AddColumn(m.a(1087450110), System.Data.SqlDbType.Decimal, false);
            AddColumn(m.a(1087534209), System.Data.SqlDbType.Decimal, false);
            AddColumn(m.a(1087449624), System.Data.SqlDbType.Decimal, false);
            AddColumn(m.a(1087662294), System.Data.SqlDbType.Int, false);
            AddColumn(m.a(1087662325), System.Data.SqlDbType.VarChar, false);
            AddColumn(m.a(1087662866), System.Data.SqlDbType.DateTime, false);
        }
        /// <summary>
        /// Copies the rows into a new list, so an empty table gives an empty list, and adding or
        /// removing list items leaves the table's rows as they are.
        /// </summary>
        public List<DataRow> DajPozycje(int idProjektu) => DajTabelePozycji(idProjektu).Rows.OfType<DataRow>().ToList();
        public DataTable DajTabelePozycji(int idProjektu)
        {
            // Reset before every query because PageSize is settable and a caller may have changed
            // it since construction; GetRows then always runs with the largest int value.
            PageSize = Int32.MaxValue;
            return GetRows(m.a(1087649548), idProjektu).Tables[TableName];
        }
    }
}
