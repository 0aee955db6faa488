/*
 * Reads rows of the document additional-fields table, either by Guid or by document kind. A kind
 * is turned into text with RodzajDokumentuHelper.RodzajToString before it is matched against the
 * NVarChar kind column. Both DajDokument overloads return the first matching row, or null when
 * nothing matches. DajDokument(RodzajDokumentu) is built on DajPozycje, which in turn wraps
 * DajTabelePozycji.
 */
using BaseClasses.Enums;
using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static DatabaseLibraries.DatabaseObjectProvider;
using static DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;

namespace DatabaseLibraries
{
    public class NavBDAdmDodatkowePolaDokument : BaseNavigable
    {
        public NavBDAdmDodatkowePolaDokument()
            : base(NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT, NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmId, string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn(NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmId, SqlDbType.Int);
            AddColumn(NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmGuid, SqlDbType.UniqueIdentifier);
            AddColumn(NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmRodzajDokumentu, SqlDbType.NVarChar);
            AddColumn(NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmWartosc, SqlDbType.NVarChar);
        }

        public System.Data.DataRow DajDokument(Guid guid)
        {
            var ds = GetRow(NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmGuid, guid);

            // When the Guid lookup finds no rows, this returns null instead of throwing. If
            // several rows match, only the first is returned.
            if (ds.Tables[TableName].Rows.Count > 0)
            {
                return ds.Tables[TableName].Rows[0];
            }

            return null;
        }

        public System.Data.DataRow DajDokument(RodzajDokumentu rodzajDokumentu)
        {
            // This loads every row of the kind and keeps only the first. If several rows share a
            // kind, the row chosen depends on the order the query returns them in.
            var pozycje = DajPozycje(rodzajDokumentu);
            if (pozycje.Count > 0)
            {
                return pozycje[0];
            }

            return null;
        }

        public List<DataRow> DajPozycje(RodzajDokumentu rodzajDokumentu)
        {
            return DajTabelePozycji(rodzajDokumentu).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(RodzajDokumentu rodzajDokumentu)
        {
            PageSize = int.MaxValue;

            // The kind column is registered as NVarChar, so the lookup value is the helper's
            // string form of the enum, not its numeric value.
            return GetRows(NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmRodzajDokumentu,
                RodzajDokumentuHelper.RodzajToString(rodzajDokumentu)).Tables[TableName];
        }
    }
}
