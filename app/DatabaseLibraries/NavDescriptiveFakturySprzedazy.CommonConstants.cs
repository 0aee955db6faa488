/*
 * Describes records of TableDokHZS to BaseDescriptiveNavigable, with TableDokHM_TableScript()
 * passed as the base's second argument and used again as the Id column name. The columns cover the
 * document's numbering, dates, Float amounts, Decimal exchange rate, and the seller, buyer and
 * Podmiot fields stored on it, plus a Bit Usuniety flag. Three TablePodmiot columns come from the
 * one named join added at the end. The column set matches NavDescriptiveFakturyProforma, except
 * that it has no VAT or paid amounts and no Kontrahent columns, and it declares Guid.
 */
using System;
using System.Data;
using Dalbeno;
using DatabaseLibraries.Enums;

namespace DatabaseLibraries
{
    public class NavDescriptiveFakturySprzedazy : BaseDescriptiveNavigable
    {
        public NavDescriptiveFakturySprzedazy()
            : base(Common.TableDokHZS, Common.TableDokHM_TableScript(), string.Empty)
        {
            // Guid is the first column declared, ahead of Id, and is typed UniqueIdentifier rather
            // than the VarChar used in NavDescriptiveDokumentyWZ and NavDescriptiveFakturyKoncowe.
            AddColumn(Common.DokGuid, SqlDbType.UniqueIdentifier, false, null, null, Columns.Guid);
            AddColumn(Common.TableDokHM_TableScript(), SqlDbType.Int, false, null, null, Columns.Id);
            AddColumn(Common.DokIdPodmiotu, SqlDbType.Int, false, null, null, Columns.IdPodmiotu);
            AddColumn(Common.DokIdKontrahenta, SqlDbType.Int, false, null, null, Columns.IdKontrahenta);
            AddColumn(Common.DokIdWystawiajacego, SqlDbType.Int, false, null, null, Columns.Undefined);
            AddColumn(Common.DokIdFlagi, SqlDbType.Int, false, null, null, Columns.IdFlagi);
            AddColumn(Common.DokHMNumer, SqlDbType.VarChar, false, null, null, Columns.Numer);
            AddColumn(Common.DokHMNumerKolejny, SqlDbType.BigInt, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMOpis, SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMDataWystawienia, SqlDbType.DateTime, false, null, null, Columns.DataWystawienia);
            // The sale date and payment due date are declared but left Undefined; only the issue
            // date is tagged.
            AddColumn(Common.DokHMDataSprzedazy, SqlDbType.DateTime, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMTerminPlatnosci, SqlDbType.DateTime, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMWartoscNetto, SqlDbType.Float, false, null, null, Columns.WaroscNetto);
            AddColumn(Common.DokHMWartoscBrutto, SqlDbType.Float, false, null, null, Columns.WartoscBrutto);
            AddColumn(Common.DokKursWaluty, SqlDbType.Decimal, false, null, null, Columns.Undefined);
            AddColumn(Common.DokUwagi, SqlDbType.VarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMFormaPlatnosci, SqlDbType.VarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMIdMagazynu, SqlDbType.Int, false, null, null, Columns.Undefined);
                      
            // The seller is tagged SprzedawcaNazwa and the buyer KontrahentNazwa, so
            // KontrahentNazwa points at the buyer in this class.
            AddColumn(Common.DokHMSprzedawcaNazwa, SqlDbType.VarChar, false, null, null, Columns.SprzedawcaNazwa);
            AddColumn(Common.DokHMSprzedawcaAdres, SqlDbType.VarChar, false, null, null, Columns.SprzedawcaAdres);
            AddColumn(Common.DokHMSprzedawcaNIP, SqlDbType.VarChar, false, null, null, Columns.SprzedawcaNIP);            
            AddColumn(Common.DokHMNabywcaNazwa, SqlDbType.VarChar, false, null, null, Columns.KontrahentNazwa);
            AddColumn(Common.DokHMNabywcaAdres, SqlDbType.VarChar, false, null, null, Columns.NabywcaAdres);
            AddColumn(Common.DokHMNabywcaNIP, SqlDbType.VarChar, false, null, null, Columns.NabywcaNIP);
            // The Podmiot name, address and identifier on the document are declared VarChar,
            // matching the proforma class.
            AddColumn(Common.DokHMPodmiotNazwa, SqlDbType.VarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMPodmiotAdres, SqlDbType.VarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMPodmiotPodmiot, SqlDbType.VarChar, false, null, null, Columns.Undefined);

            // Usuniety is a Bit flag, as in every HM-based class.
            AddColumn(Common.DokUsuniety, SqlDbType.Bit, false, null, null, Columns.Usuniety);

            // These three TablePodmiot columns use the table-qualified overload and rely on the
            // join below.
            AddColumn(Common.TablePodmiot, Common.PodmiotNazwa, SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.TablePodmiot, Common.PodmiotPodmiot, SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.TablePodmiot, Common.PodmiotIdRealizujacego, SqlDbType.Int, false, null, null, Columns.Undefined);

            // A single named join is added, which supplies the TablePodmiot columns; no Kontrahent
            // table is joined.
            AddJoinCondition(Common.JoinFakturySprzedazy, false);
        }
    }
}
