/*
 * Describes records of TableDokHMZ to BaseDescriptiveNavigable, using TableDokHM_TableScript() for
 * both the base constructor and the Id column. The column list follows
 * NavDescriptiveFakturySprzedazy, except that it declares no Podmiot fields stored on the
 * document. It also gives KontrahentNazwa to the seller name instead of the buyer name. Three
 * TablePodmiot columns are reached through the one named join added last.
 */
using System;
using System.Data;
using Dalbeno;
using DatabaseLibraries.Enums;

namespace DatabaseLibraries
{
    public class NavDescriptiveFakturyZakupu : BaseDescriptiveNavigable
    {
        public NavDescriptiveFakturyZakupu()
            : base(Common.TableDokHMZ, Common.TableDokHM_TableScript(), string.Empty)
        {
            // Guid is declared first, typed UniqueIdentifier, with Id after it, in the same order
            // as the sales class.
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
            AddColumn(Common.DokHMDataSprzedazy, SqlDbType.DateTime, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMTerminPlatnosci, SqlDbType.DateTime, false, null, null, Columns.Undefined);
            // Net and gross values are Float, while the exchange rate declared below is Decimal.
            AddColumn(Common.DokHMWartoscNetto, SqlDbType.Float, false, null, null, Columns.WaroscNetto);
            AddColumn(Common.DokHMWartoscBrutto, SqlDbType.Float, false, null, null, Columns.WartoscBrutto);
            AddColumn(Common.DokUwagi, SqlDbType.VarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.DokKursWaluty, SqlDbType.Decimal, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMFormaPlatnosci, SqlDbType.VarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMIdMagazynu, SqlDbType.Int, false, null, null, Columns.Undefined);
                      
            // In this class the seller name takes the KontrahentNazwa tag and the buyer name is
            // Undefined, the reverse of NavDescriptiveFakturySprzedazy. The seller's address and
            // NIP still keep their Sprzedawca tags.
            AddColumn(Common.DokHMSprzedawcaNazwa, SqlDbType.VarChar, false, null, null, Columns.KontrahentNazwa);
            AddColumn(Common.DokHMSprzedawcaAdres, SqlDbType.VarChar, false, null, null, Columns.SprzedawcaAdres);
            AddColumn(Common.DokHMSprzedawcaNIP, SqlDbType.VarChar, false, null, null, Columns.SprzedawcaNIP);            
            AddColumn(Common.DokHMNabywcaNazwa, SqlDbType.VarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.DokHMNabywcaAdres, SqlDbType.VarChar, false, null, null, Columns.NabywcaAdres);
            // After the buyer NIP, the list goes straight to Usuniety; no DokHMPodmiot columns are
            // declared here.
            AddColumn(Common.DokHMNabywcaNIP, SqlDbType.VarChar, false, null, null, Columns.NabywcaNIP);

            AddColumn(Common.DokUsuniety, SqlDbType.Bit, false, null, null, Columns.Usuniety);

            AddColumn(Common.TablePodmiot, Common.PodmiotNazwa, SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.TablePodmiot, Common.PodmiotPodmiot, SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn(Common.TablePodmiot, Common.PodmiotIdRealizujacego, SqlDbType.Int, false, null, null, Columns.Undefined);

            // This is the only join, named JoinFakturyZakupu, and the TablePodmiot columns
            // declared above depend on it.
            AddJoinCondition(Common.JoinFakturyZakupu, false);
        }
    }
}
