/*
 * Describes WZ documents to the BaseDescriptiveNavigable base. The constructor passes the base the
 * TableDokMG constant and the result of TableDokMG_TableScript(). It then declares eighteen
 * columns, each with an SqlDbType and a Columns tag, and finally adds two join conditions. Columns
 * from TablePodmiot and TableKontrahent use the overload that takes a table constant first.
 */
using System;
using System.Data;
using Dalbeno;
using DatabaseLibraries.Enums;

namespace DatabaseLibraries
{
    public class NavDescriptiveDokumentyWZ : BaseDescriptiveNavigable
    {
        public NavDescriptiveDokumentyWZ()
            : base(Common.TableDokMG, Common.TableDokMG_TableScript(), string.Empty)
        {
            // The Id column name comes from TableDokMG_TableScript(), the same call that supplies
            // the base constructor's second argument.
            AddColumn(Common.TableDokMG_TableScript(), SqlDbType.Int, false, null, null, Columns.Id);
            AddColumn(Common.DokMGNumer, SqlDbType.VarChar, false, null, null, Columns.Numer);
            AddColumn(Common.DokMGNumerKolejny, SqlDbType.BigInt, false, null, null, Columns.Undefined);
            AddColumn(Common.DokMGDataWystawienia, SqlDbType.DateTime, false, null, null, Columns.DataWystawienia);
            AddColumn(Common.DokIdKontrahenta, SqlDbType.Int, false, null, null, Columns.IdKontrahenta);
            AddColumn(Common.DokIdWystawiajacego, SqlDbType.Int, false, null, null, Columns.Undefined);
            AddColumn(Common.DokIdFlagi, SqlDbType.Int, false, null, null, Columns.IdFlagi);
            // Net and gross values are Float here, as in the proforma, sales and purchase classes;
            // only NavDescriptiveFakturyKoncowe declares them Decimal.
            AddColumn(Common.DokMGWartoscNetto, SqlDbType.Float, false, null, null, Columns.WaroscNetto);
            AddColumn(Common.DokMGWartoscBrutto, SqlDbType.Float, false, null, null, Columns.WartoscBrutto);
            AddColumn(Common.DokMGDataModyfikacji, SqlDbType.DateTime, false, null, null, Columns.Undefined);
            // Usuniety is VarChar in this class, while every HM-based class declares it Bit.
            AddColumn(Common.DokUsuniety, SqlDbType.VarChar, false, null, null, Columns.Usuniety);
            AddColumn(Common.DokGuid, SqlDbType.VarChar, false, null, null, Columns.Guid);
            AddColumn(Common.DokUwagi, SqlDbType.VarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.DokKursWaluty, SqlDbType.Decimal, false, null, null, Columns.Undefined);
            AddColumn(Common.TablePodmiot, Common.PodmiotNazwa, SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.TablePodmiot, Common.PodmiotPodmiot, SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.TablePodmiot, Common.PodmiotIdRealizujacego, SqlDbType.Int, false, null, null, Columns.Undefined);
            // Of the four joined columns, only the Kontrahent name carries a Columns tag; the
            // three Podmiot columns are Undefined.
            AddColumn(Common.TableKontrahent, Common.KontrahentNazwa, SqlDbType.VarChar, false, null, null, Columns.KontrahentNazwa);
            // There is one join for each joined table whose columns are declared above, built from
            // that table's script.
            AddJoinCondition(Common.TablePodmiot_TableScript(), false);
            AddJoinCondition(Common.TableKontrahent_TableScript(), false);

        }
    }
}
