/*
 * Maps the BDPozycjeZlecen table for BaseNavigable and turns an order filter into a WHERE
 * fragment. The constructor registers the table's own columns, a few columns taken from BDProcesy
 * and BDKomponenty, and joins to BDStatusy and BDPriorytety. SetFilter first resets the user
 * parameters. It then appends one " AND ..." clause for each active part of the filter, normalises
 * the text and hands it to the base SetFilter. The SQL parameters and the clause text that names
 * them are therefore set up together in a single call.
 */
using System;
using System.Data;
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;

namespace DatabaseLibraries
{
    public class NavBDPozycjeZlecen : BaseNavigable
    {
        public NavBDPozycjeZlecen() : base("BDPozycjeZlecen", "IDPozycji")
        {
            AddColumn("IDPozycji", SqlDbType.Int);
            AddColumn("IDProjektu", SqlDbType.Int);
            AddColumn("IDZlecenia", SqlDbType.Int);
            AddColumn("IDProduktu", SqlDbType.Int);
            AddColumn("Ilosc", SqlDbType.Int);
            AddColumn("IDMagazynu", SqlDbType.Int);
            AddColumn("IDUzytkownika", SqlDbType.Int);
            AddColumn("IDStatusu", SqlDbType.Int);
            AddColumn("Priorytet", SqlDbType.Int);
            AddColumn("Wsk_WyrobROBOCZE", SqlDbType.Int);
            AddColumn("OpisTechnologii", SqlDbType.NVarChar);
            AddColumn("DTermin", SqlDbType.DateTime);
            AddColumn("DTerminWysylki", SqlDbType.DateTime);
            AddColumn("UwagiWewnetrzne", SqlDbType.NVarChar);
            AddColumn("MiejscePrzeznaczenia", SqlDbType.NVarChar);
            AddColumn("NrZew", SqlDbType.BigInt);
            AddColumn("TytulZlecenia", SqlDbType.NVarChar);
            AddColumn("FormatKomponentu", SqlDbType.NVarChar);
            AddColumn("Cena", SqlDbType.Money);
            AddColumn("WartoscSprzedazy", SqlDbType.Money);
            AddColumn("Skala", SqlDbType.Decimal);
            AddColumn("Gatunek", SqlDbType.NVarChar);
            AddColumn("NrPartiiAutomat", SqlDbType.Int);
            AddColumn("PojemnoscID", SqlDbType.Int);
            AddColumn("PowierzchniaID", SqlDbType.Int);
            AddColumn("IloscJM", SqlDbType.NVarChar);
            AddColumn("IloscJMPodst", SqlDbType.NVarChar);
            AddColumn("TerminCiaglosci", SqlDbType.NVarChar);
            AddColumn("Parametr1", SqlDbType.NVarChar);
            AddColumn("Parametr2", SqlDbType.NVarChar);
            AddColumn("Parametr3", SqlDbType.NVarChar);
            AddColumn("PowierzchniaPodRZB", SqlDbType.VarChar);
            AddColumn("SredniaWaga", SqlDbType.VarChar);
            AddColumn("PojemnoscPodRZB", SqlDbType.VarChar);
            AddColumn("CeneleczonoIlosc", SqlDbType.Bit);
            AddColumn("CeneleczonoPowierzchnia", SqlDbType.Bit);
            AddColumn("CeneleczonoPojemnosc", SqlDbType.Bit);
            AddColumn("UstawionoPrzypiecie", SqlDbType.Bit);
            AddColumn("DataUtworzenia", SqlDbType.Int);
            AddColumn("UzytkownikUtworzenia", SqlDbType.VarChar);
            AddColumn("DataModyfikacji", SqlDbType.DateTime);
            AddColumn("IDUzytkownikaModyfikacji", SqlDbType.Int);
            AddColumn("UzytkownikModyfikacji", SqlDbType.VarChar);
            AddColumn("OferteDoRabatu", SqlDbType.DateTime);
            AddColumn("KursWalutFraza", SqlDbType.NVarChar);
            AddColumn("NrZewInne", SqlDbType.NVarChar);
            AddColumn("NrZewJednego", SqlDbType.NVarChar);


            // Unlike the columns above, these are registered with an explicit source table,
            // BDProcesy or BDKomponenty, instead of the mapped BDPozycjeZlecen table.
            AddColumn("BDProcesy", "IDProcesu", SqlDbType.Int, false, null, null, false);
            AddColumn("BDProcesy", "NrRys", SqlDbType.VarChar, false, null, null, false);
            AddColumn("BDProcesy", "Wersja", SqlDbType.VarChar, false, null, null, false);
            AddColumn("BDProcesy", "Komponent", SqlDbType.VarChar, false, null, null, false);
            AddColumn("BDKomponenty", "Wymagania", SqlDbType.Float, false, null, null, false);
            AddColumn("BDKomponenty", "KomponentWewnetrzNr", SqlDbType.Float, false, null, null, false);
            AddColumn("BDKomponenty", "IloscZapasowa", SqlDbType.SmallInt, false, null, null, false);
            AddColumn("BDKomponenty", "Sciezka", SqlDbType.Decimal, false, null, null, false);

            AddJoinCondition("BDStatusy", Left: false);
            AddJoinCondition("BDPriorytety", Left: false);
        }

        public void SetFilter(CFiltrZlecen filtr)
        {
            // Parameters from an earlier call are dropped first, so a call that skips the date
            // range does not leave old @DataOd or @DataDo values bound.
            ClearUserParameters();
            string z = string.Empty;

            // Every branch starts its clause with " AND ", so the parts can be combined in any
            // mix, and only the first leading AND is stripped at the end.
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                SetUserParameter("@DataOd", filtr.DataOd);
                // The upper bound is moved one day later for the <= comparison. If DataDo is
                // midnight of day D, the bound becomes midnight of day D+1, so times during day D
                // still match.
                SetUserParameter("@DataDo", filtr.DataDo.AddDays(1));
                // A row matches when either its DTermin or its DZrealizowania falls inside the
                // range.
                z += " AND ((PrZalNag.DTermin >= @DataOd AND PrZalNag.DTermin <= @DataDo) OR (PrZalNag.DZrealizowania >= @DataOd AND PrZalNag.DZrealizowania <= @DataDo))";
            }

            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                z += " AND PrZalNag.IDKontrahenta = " + filtr.IdKontrahenta;
            }

            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                z += " AND (PrZalNag.IDPodmiotu = " + filtr.IdPodmiotu;
            }

            if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                z += " AND PrZalNag.IDPracownika = " + filtr.IdUzytkownika;
            }

            if (filtr.StatusPodmiot == Filtr.Status.Tak)
                z += ")";

            // Trim removes the leading space of the first clause, and every '[' becomes '('. For
            // example, " AND PrZalNag.IDKontrahenta = 5" becomes "AND PrZalNag.IDKontrahenta = 5",
            // and the check below cuts the first four characters to leave "PrZalNag.IDKontrahenta
            // = 5".
            z = z.Trim().Replace("[", "(");
            if (z.StartsWith("AND"))
            {
                z = z.Substring(4);
            }
            // When no part is active, z is empty here, and the base receives that empty fragment.
            base.SetFilter(z);
        }
    }
}
