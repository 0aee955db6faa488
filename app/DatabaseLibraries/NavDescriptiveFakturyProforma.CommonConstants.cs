/*
 * Describes proforma-style records of TableDokHM to BaseDescriptiveNavigable. The base constructor
 * and the Id column both take their name from TableDokHM_TableScript(). The class declares the
 * widest set of amounts of the five classes: net, gross, VAT and paid as Float, and the exchange
 * rate as Decimal. It also declares the seller, buyer and Podmiot fields stored on the document,
 * then two Kontrahent and three Podmiot columns from joined tables. Two named joins, added last,
 * connect those tables.
 */
using System;
using System.Data;
using Dalbeno;
using DatabaseLibraries.Enums;

namespace DatabaseLibraries
{
    public class NavDescriptiveFakturyProforma : BaseDescriptiveNavigable
    {
        public NavDescriptiveFakturyProforma()
            : base(Common.TableDokHM, Common.TableDokHM_TableScript(), string.Empty)
        {
            // The Id column name is the same TableDokHM_TableScript() value that the base
            // constructor receives.
            AddColumn(Common.TableDokHM_TableScript(), SqlDbType.Int, false, null, null, Columns.Id);
            AddColumn(Common.DokIdPodmiotu, SqlDbType.Int, false, null, null, Columns.IdPodmiotu);
            AddColumn(Common.DokIdKontrahenta, SqlDbType.Int, false, null, null, Columns.IdKontrahenta);
            AddColumn(Common.DokIdWystawiajacego, SqlDbType.Int, false, null, null, Columns.Undefined);
            AddColumn(Common.DokIdFlagi, SqlDbType.Int, false, null, null, Columns.IdFlagi);
            AddColumn(Common.DokHMNumer, SqlDbType.VarChar, false, null, null, Columns.Numer);
            AddColumn(Common.DokHMNumerKolejny, SqlDbType.BigInt, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMOpis, SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMDataWystawienia, SqlDbType.DateTime, false, null, null, Columns.DataWystawienia);
            // Of the three dates, only the issue date carries a Columns tag; the sale date and
            // payment due date are Undefined.
            AddColumn(Common.DokHMDataSprzedazy, SqlDbType.DateTime, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMTerminPlatnosci, SqlDbType.DateTime, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMWartoscNetto, SqlDbType.Float, false, null, null, Columns.WaroscNetto);
            AddColumn(Common.DokHMWartoscBrutto, SqlDbType.Float, false, null, null, Columns.WartoscBrutto);
            // DokHMWartoscVat and DokHMZaplacono appear only in this class, and neither is tagged.
            AddColumn(Common.DokHMWartoscVat, SqlDbType.Float, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMZaplacono, SqlDbType.Float, false, null, null, Columns.Undefined);
            AddColumn(Common.DokKursWaluty, SqlDbType.Decimal, false, null, null, Columns.Undefined);
            AddColumn(Common.DokUwagi, SqlDbType.VarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMFormaPlatnosci, SqlDbType.VarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMIdMagazynu, SqlDbType.Int, false, null, null, Columns.Undefined);

            // The seller name maps to SprzedawcaNazwa and the buyer name to KontrahentNazwa, as in
            // NavDescriptiveFakturySprzedazy; NavDescriptiveFakturyZakupu assigns these two tags
            // differently.
            AddColumn(Common.DokHMSprzedawcaNazwa, SqlDbType.VarChar, false, null, null, Columns.SprzedawcaNazwa);
            AddColumn(Common.DokHMSprzedawcaAdres, SqlDbType.VarChar, false, null, null, Columns.SprzedawcaAdres);
            AddColumn(Common.DokHMSprzedawcaNIP, SqlDbType.VarChar, false, null, null, Columns.SprzedawcaNIP);            
            AddColumn(Common.DokHMNabywcaNazwa, SqlDbType.VarChar, false, null, null, Columns.KontrahentNazwa);
            AddColumn(Common.DokHMNabywcaAdres, SqlDbType.VarChar, false, null, null, Columns.NabywcaAdres);
            AddColumn(Common.DokHMNabywcaNIP, SqlDbType.VarChar, false, null, null, Columns.NabywcaNIP);
            // These Podmiot fields are VarChar here, while NavDescriptiveFakturyKoncowe declares
            // the same constants NVarChar.
            AddColumn(Common.DokHMPodmiotNazwa, SqlDbType.VarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMPodmiotAdres, SqlDbType.VarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMPodmiotPodmiot, SqlDbType.VarChar, false, null, null, Columns.Undefined);

            AddColumn(Common.DokUsuniety, SqlDbType.Bit, false, null, null, Columns.Usuniety);

            // The joined Kontrahent name and address stay Undefined, because KontrahentNazwa is
            // already given to the buyer name on the document.
            AddColumn(Common.TableKontrahent, Common.KontrahentNazwa, SqlDbType.VarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.TableKontrahent, Common.KontrahentAdres, SqlDbType.VarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.TablePodmiot, Common.PodmiotNazwa, SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.TablePodmiot, Common.PodmiotPodmiot, SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.TablePodmiot, Common.PodmiotIdRealizujacego, SqlDbType.Int, false, null, null, Columns.Undefined);

            // There are two joins, one for each joined table used above: the Kontrahent join is
            // added first, then the Podmiot join.
            AddJoinCondition(Common.JoinFakturyProformaKontrahent, false);
            AddJoinCondition(Common.JoinFakturyProformaPodmiot, false);
        }
    }
}
