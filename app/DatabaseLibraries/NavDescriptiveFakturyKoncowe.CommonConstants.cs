/*
 * Describes records of TableFakturyKoncowe to BaseDescriptiveNavigable. The base receives
 * TableFakturyKoncowe together with TableDokMG_TableScript(), and the Id column name comes from
 * that same call. Most columns are DokHM-prefixed document fields, including the seller, buyer and
 * Podmiot name, address and identifier, all declared without a table argument. The TablePodmiot
 * columns at the end come in through the single named join added last. Every AddColumn call passes
 * false, null, null between the SQL type and the Columns tag.
 */
using System;
using System.Data;
using Dalbeno;
using DatabaseLibraries.Enums;

namespace DatabaseLibraries
{
    public class NavDescriptiveFakturyKoncowe : BaseDescriptiveNavigable
    {
        public NavDescriptiveFakturyKoncowe()
            : base(Common.TableFakturyKoncowe, Common.TableDokMG_TableScript(), string.Empty)
        {
            AddColumn(Common.TableDokMG_TableScript(), SqlDbType.Int, false, null, null, Columns.Id);
            // Guid is declared VarChar here, whereas NavDescriptiveFakturySprzedazy and
            // NavDescriptiveFakturyZakupu declare it UniqueIdentifier.
            AddColumn(Common.DokGuid, SqlDbType.VarChar, false, null, null, Columns.Guid);
            AddColumn(Common.DokHMNumer, SqlDbType.VarChar, false, null, null, Columns.Numer);
            AddColumn(Common.DokIdPodmiotu, SqlDbType.Int, false, null, null, Columns.IdPodmiotu);
            AddColumn(Common.DokIdKontrahenta, SqlDbType.Int, false, null, null, Columns.IdKontrahenta);
            AddColumn(Common.DokIdWystawiajacego, SqlDbType.Int, false, null, null, Columns.Undefined);
            AddColumn(Common.DokIdFlagi, SqlDbType.Int, false, null, null, Columns.IdFlagi);
            AddColumn(Common.DokHMNumerKolejny, SqlDbType.BigInt, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMOpis, SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMDataWystawienia, SqlDbType.DateTime, false, null, null, Columns.DataWystawienia);
            AddColumn(Common.DokHMDataZakonczenia, SqlDbType.DateTime, false, null, null, Columns.Undefined);
            // Net, gross and exchange-rate values are all Decimal in this class, unlike the Float
            // amounts used by the other document classes.
            AddColumn(Common.DokHMWartoscNetto, SqlDbType.Decimal, false, null, null, Columns.WaroscNetto);
            AddColumn(Common.DokHMWartoscBrutto, SqlDbType.Decimal, false, null, null, Columns.WartoscBrutto);
            AddColumn(Common.DokKursWaluty, SqlDbType.Decimal, false, null, null, Columns.Undefined);
            AddColumn(Common.DokUwagi, SqlDbType.VarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMFormaPlatnosci, SqlDbType.VarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMIdMagazynu, SqlDbType.Int, false, null, null, Columns.Undefined);            
            AddColumn(Common.DokHMSprzedawcaNazwa, SqlDbType.VarChar, false, null, null, Columns.SprzedawcaNazwa);
            AddColumn(Common.DokHMSprzedawcaAdres, SqlDbType.VarChar, false, null, null, Columns.SprzedawcaAdres);
            AddColumn(Common.DokHMSprzedawcaNIP, SqlDbType.VarChar, false, null, null, Columns.SprzedawcaNIP);            
            // The KontrahentNazwa tag is carried by the buyer name on the document itself, because
            // this class adds no Kontrahent join or Kontrahent table columns.
            AddColumn(Common.DokHMNabywcaNazwa, SqlDbType.VarChar, false, null, null, Columns.KontrahentNazwa);
            AddColumn(Common.DokHMNabywcaAdres, SqlDbType.VarChar, false, null, null, Columns.NabywcaAdres);
            AddColumn(Common.DokHMNabywcaNIP, SqlDbType.VarChar, false, null, null, Columns.NabywcaNIP);
            // The Podmiot name, address and identifier stored on the document are NVarChar here;
            // the proforma and sales classes declare the same constants VarChar.
            AddColumn(Common.DokHMPodmiotNazwa, SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMPodmiotAdres, SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMPodmiotPodmiot, SqlDbType.NVarChar, false, null, null, Columns.Undefined);

            // Usuniety is a Bit here, compared with VarChar in NavDescriptiveDokumentyWZ.
            AddColumn(Common.DokUsuniety, SqlDbType.Bit, false, null, null, Columns.Usuniety);

            AddColumn(Common.TablePodmiot, Common.PodmiotNazwa, SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.TablePodmiot, Common.PodmiotPodmiot, SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.TablePodmiot, Common.PodmiotIdRealizujacego, SqlDbType.Int, false, null, null, Columns.Undefined);

            // This is the only join, and it comes from a named constant rather than a
            // _TableScript() call. The three TablePodmiot columns above are reached through it.
            AddJoinCondition(Common.JoinFakturyKoncowePodmiot, false);
        }
    }
}
