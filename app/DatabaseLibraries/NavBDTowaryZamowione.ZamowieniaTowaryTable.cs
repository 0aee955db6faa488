/*
 * Reads the order lines stored in ZamowieniaTowary for one material, together with header columns
 * taken from the Zamowienia table, and turns each row into a PozycjaHistoriiZamowienia with
 * recomputed net and gross prices. The constructor registers the line's own columns, the order
 * header columns, and an extra join to ZamowieniaZrodlaZamowien. DajZamowieniaTowaru sets a filter
 * and loads every matching row in one page. It then maps each row, keeping a single entry per line
 * Id. That step is needed because the extra join can return the same line more than once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BaseClasses.Database;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;

namespace DatabaseLibraries
{
    public class NavBDTowaryZamowione : BaseNavigable
    {
        public NavBDTowaryZamowione()
            : base("ZamowieniaTowary", "Id", string.Empty)
        {
            // An unlimited page size lets a single FirstPage call return every matching row.
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = true;

            AddColumn("Id", SqlDbType.Int, false, null, null);

            AddColumn("Guid", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("IdZamowienia", SqlDbType.Int, false, null, null);
            AddColumn("IdMagazynu", SqlDbType.Int, false, null, null);
            AddColumn("IdMaterialu", SqlDbType.Int, false, null, null);
            AddColumn("NazwaTowaru", SqlDbType.NVarChar, false, null, null);
            AddColumn("KodTowaru", SqlDbType.NVarChar, false, null, null);
            AddColumn("KodPKWiU", SqlDbType.NVarChar, false, null, null);
            AddColumn("Jednostka", SqlDbType.NVarChar, false, null, null);
            AddColumn("Ilosc", SqlDbType.Float, false, null, null);
            AddColumn("IloscDostarczona", SqlDbType.Float, false, null, null);
            AddColumn("CenaKontraktowa", SqlDbType.Money, false, null, null);
            AddColumn("Rabat", SqlDbType.Money, false, null, null);
            AddColumn("Vat", SqlDbType.TinyInt, false, null, null);
            AddColumn("LiczOdCenBrutto", SqlDbType.Bit, false, null, null);
            AddColumn("IdPrzeliczenia", SqlDbType.Int, false, null, null);

            // Columns registered with the table name "Zamowienia" come from the order header, not
            // from the order line, and end up in the Zamowienie* fields of each history item.
            AddColumn("Zamowienia", "Numer", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("Zamowienia", "DataUtworzenia", SqlDbType.DateTime, false, null, null, false);
            AddColumn("Zamowienia", "TerminDostawy", SqlDbType.DateTime, false, null, null, false);
            AddColumn("Zamowienia", "Data", SqlDbType.DateTime, false, null, null, false);
            AddColumn("Zamowienia", "Kontrahent", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("Zamowienia", "Wydrukowane", SqlDbType.Bit, false, null, null, false);
            AddColumn("Zamowienia", "Wyslane", SqlDbType.Bit, false, null, null, false);
            AddColumn("Zamowienia", "Zamkniete", SqlDbType.Bit, false, null, null, false);
            AddColumn("Zamowienia", "StanRealizacji", SqlDbType.Int, false, null, null, false);

            // The join matches source rows whose IdZrodlaZamowienia equals either the order's own
            // Id or its IdZamowieniaZrodlowego. When both match, or several source rows exist, one
            // order line comes back several times.
            AddJoinCondition("join ZamowieniaZrodlaZamowien on ZamowieniaZrodlaZamowien.IdZrodlaZamowienia in (Zamowienia.Id, Zamowienia.IdZamowieniaZrodlowego)", false);
        }

        /// <summary>
        /// Returns the non-deleted order lines of the given material, one item per distinct line
        /// Id, in the order the rows arrive. If nothing matches, it returns an empty list.
        /// </summary>
        public List<PozycjaHistoriiZamowienia> DajZamowieniaTowaru(int idTowaru)
        {
            // The page size is set again here, so the single FirstPage call below still covers
            // every row even if PageSize was changed after construction.
            PageSize = int.MaxValue;
            SetFilter(string.Format("ZamowieniaTowary.IdMaterialu = {0} and ZamowieniaTowary.Usuniete = 0", idTowaru));

            List<PozycjaHistoriiZamowienia> pozycje = new List<PozycjaHistoriiZamowienia>();
            HashSet<int> dodaneId = new HashSet<int>();

            foreach (DataRow pozycjaRow in FirstPage().Rows)
            {
                // HashSet.Add returns false for an Id already seen. For example, rows with Ids 5,
                // 5 and 7 produce two items, and only the first row with Id 5 is kept.
                if (!dodaneId.Add(pozycjaRow["Id"].ToInt()))
                    continue;
                PozycjaHistoriiZamowienia pozycjaHistoriiZamowienia = new PozycjaHistoriiZamowienia();
                pozycjaHistoriiZamowienia.ID = pozycjaRow["Id"].ToInt();
                pozycjaHistoriiZamowienia.Guid = pozycjaRow["Guid"].ToGuid();
                pozycjaHistoriiZamowienia.IDZamowienia = pozycjaRow["IdZamowienia"].ToInt();
                pozycjaHistoriiZamowienia.IDMagazynu = pozycjaRow["IdMagazynu"].ToInt();
                pozycjaHistoriiZamowienia.IDMaterialu = pozycjaRow["IdMaterialu"].ToInt();
                pozycjaHistoriiZamowienia.NazwaTowaru = DataGettingHelper.ToString(pozycjaRow["NazwaTowaru"]);
                pozycjaHistoriiZamowienia.KodTowaru = DataGettingHelper.ToString(pozycjaRow["KodTowaru"]);
                pozycjaHistoriiZamowienia.KodPKWiU = DataGettingHelper.ToString(pozycjaRow["KodPKWiU"]);
                pozycjaHistoriiZamowienia.Jednostka = DataGettingHelper.ToString(pozycjaRow["Jednostka"]);
                pozycjaHistoriiZamowienia.Ilosc = pozycjaRow["Ilosc"].ToDecimal();
                pozycjaHistoriiZamowienia.IloscDostarczona = pozycjaRow["IloscDostarczona"].ToDecimal();
                pozycjaHistoriiZamowienia.LiczOdCenBrutto = pozycjaRow["LiczOdCenBrutto"].ToBool();
                pozycjaHistoriiZamowienia.VAT = pozycjaRow["VAT"].ToInt();
                pozycjaHistoriiZamowienia.Rabat = pozycjaRow["Rabat"].ToDecimal();
                // CenaKontraktowa is read as a gross price when LiczOdCenBrutto is set and as a
                // net price otherwise. The other side is passed to LicznikCen as 0.0M, and
                // LicznikCen derives it from the given side, the VAT rate and Rabat.
                if (pozycjaHistoriiZamowienia.LiczOdCenBrutto)
                {
                    pozycjaHistoriiZamowienia.CenaBrutto = pozycjaRow["CenaKontraktowa"].ToDecimal();
                    Cena cena = LicznikCen.PrzeliczCeny(SposobLiczenia.OdBrutto, 0.0M,
                        pozycjaHistoriiZamowienia.CenaBrutto, pozycjaHistoriiZamowienia.VAT,
                        pozycjaHistoriiZamowienia.Rabat);
                    // Both price fields are replaced with the NettoPoRabacie and BruttoPoRabacie
                    // values returned by LicznikCen, so the raw CenaKontraktowa assigned just
                    // above does not survive.
                    pozycjaHistoriiZamowienia.CenaNetto = cena.NettoPoRabacie;
                    pozycjaHistoriiZamowienia.CenaBrutto = cena.BruttoPoRabacie;
                }
                else
                {
                    pozycjaHistoriiZamowienia.CenaNetto = pozycjaRow["CenaKontraktowa"].ToDecimal();
                    Cena cena = LicznikCen.PrzeliczCeny(SposobLiczenia.OdNetto, pozycjaHistoriiZamowienia.CenaNetto,
                        0.0M,
                        pozycjaHistoriiZamowienia.VAT, pozycjaHistoriiZamowienia.Rabat);
                    // This mirrors the gross branch: both stored prices are the ones LicznikCen
                    // returns, not the raw contract value.
                    pozycjaHistoriiZamowienia.CenaNetto = cena.NettoPoRabacie;
                    pozycjaHistoriiZamowienia.CenaBrutto = cena.BruttoPoRabacie;
                }

                pozycjaHistoriiZamowienia.ZamowienieNumer = DataGettingHelper.ToString(pozycjaRow["Numer"]);
                pozycjaHistoriiZamowienia.ZamowienieDataUtworzenia = pozycjaRow["DataUtworzenia"].ToDateTime();
                pozycjaHistoriiZamowienia.ZamowienieTerminDostawy = pozycjaRow["TerminDostawy"].ToDateTime();
                // Only the delivery date is read as nullable; the creation date and the delivery
                // deadline are read as plain DateTime values.
                pozycjaHistoriiZamowienia.ZamowienieDataDostawy = pozycjaRow["Data"].ToNullableDateTime();
                pozycjaHistoriiZamowienia.ZamowienieDostawcaNazwa = DataGettingHelper.ToString(pozycjaRow["Kontrahent"]);
                pozycjaHistoriiZamowienia.ZamowienieWydrukowane = pozycjaRow["Wydrukowane"].ToBool();
                pozycjaHistoriiZamowienia.ZamowienieWyslane = pozycjaRow["Wyslane"].ToBool();
                pozycjaHistoriiZamowienia.ZamowienieZamkniete = pozycjaRow["Zamkniete"].ToBool();
                pozycjaHistoriiZamowienia.ZamowienieStanRealizacji = pozycjaRow["StanRealizacji"].ToInt();

                pozycje.Add(pozycjaHistoriiZamowienia);
            }

            return pozycje;
        }
    }
}
