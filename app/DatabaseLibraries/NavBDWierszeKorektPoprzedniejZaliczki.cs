/*
 * Reads the rows of one correction from the WierszeKorektPoprzedniejZaliczki schema. The
 * constructor gives BaseNavigable the schema name and SpzKfzZalKluczId as the key column, sets
 * PageSize to int.MaxValue and registers nineteen columns. These are the
 * NavBDWierszeKorektZaliczki set plus RowID, RowIDOryg, NumerOryg and NumerPelnyOryg.
 * DajTabelePozycji passes SpzKfzZalDokId, the given id and IdColumn to GetRowsOrdered and returns
 * the table named TableName, and DajPozycje lists its rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DbManager;

namespace DatabaseLibraries
{
    public class NavBDWierszeKorektPoprzedniejZaliczki : BaseNavigable
    {
        public NavBDWierszeKorektPoprzedniejZaliczki()
            : base(Naz(Schematy.WierszeKorektPoprzedniejZaliczki), Naz(Pola.SpzKfzZalKluczId), string.Empty)
        {
            PageSize = int.MaxValue;
            AddColumn(Naz(Pola.SpzKfzZalId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.SpzKfzZalGUID), SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn(Naz(Pola.SpzKfzZalGUIDKOREKTA), SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn(Naz(Pola.SpzKfzZalDokId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.SpzKfzZalNumer), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.SpzKfzZalNumerPelny), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.SpzKfzZalDataWys), SqlDbType.DateTime, false, null, null);
            AddColumn(Naz(Pola.SpzKfzZalDataOpl), SqlDbType.DateTime, false, null, null);
            // The four Kwota columns are Money here, while NavBDWierszeKorektZaliczki registers
            // KwotaDo and KwotaBrDo as Int.
            AddColumn(Naz(Pola.SpzKfzZalKwotaDo), SqlDbType.Money, false, null, null);
            AddColumn(Naz(Pola.SpzKfzZalKwotaBrDo), SqlDbType.Money, false, null, null);
            AddColumn(Naz(Pola.SpzKfzZalKwotaVatDo), SqlDbType.Money, false, null, null);
            AddColumn(Naz(Pola.SpzKfzZalKwotaNaDo), SqlDbType.Money, false, null, null);
            AddColumn(Naz(Pola.SpzKfzZalUwagi), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.SpzKfzZalRozliczenie), SqlDbType.Decimal, false, null, null);
            // RowID and RowIDOryg, like NumerOryg and NumerPelnyOryg below, pair each current
            // value with an Oryg counterpart in the same row.
            AddColumn(Naz(Pola.SpzKfzZalRowID), SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn(Naz(Pola.SpzKfzZalRowIDOryg), SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn(Naz(Pola.SpzKfzZalNumerOryg), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.SpzKfzZalNumerPelnyOryg), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.SpzKfzZalKwotaVatDeklar), SqlDbType.NVarChar, false, null, null);

        }

        public List<DataRow> DajPozycje(int idKorekty)
        {
            DataTable tab = DajTabelePozycji(idKorekty);

            // ToList copies the row references, so the list can change without touching the table;
            // no rows gives an empty list.
            return tab.Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(int idKorekty)
        {
            // PageSize is set again so that a value assigned after construction does not carry
            // into this lookup.
            PageSize = Int32.MaxValue;
            var ds = GetRowsOrdered(Naz(Pola.SpzKfzZalDokId), idKorekty, IdColumn);
            return ds.Tables[TableName];
        }

    }
}
