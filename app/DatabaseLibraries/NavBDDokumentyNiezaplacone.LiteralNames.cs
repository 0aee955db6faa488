/*
 * Reads unpaid-document rows from sys.Dokumenty joined with its issuer, seller, client and payment
 * tables. All rows go on one page. SetFilter turns the active options of a
 * CFiltrDokumentowNiezaplaconych into a WHERE text and hands it to the inherited
 * SetFilter(string).
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Filters;

namespace DatabaseLibraries
{
    public class NavBDDokumentyNiezaplacone : BaseNavigable
    {
        public NavBDDokumentyNiezaplacone()
            : base("sys.Dokumenty, sys.Dokumenty_Wystawcy, sys.Dokumenty_Sprzedawcy, sys.Klienci, sys.Dokumenty_Platnosc", "sys.Dokumenty.ID", string.Empty)
        {
            // The largest int as page size puts the whole unpaid list on one page.
            this.PageSize = int.MaxValue;
            this.HasDeleteFlagColumn = false;

            this.AddColumn("sys.Dokumenty.ID", SqlDbType.Int);
            this.AddColumn("sys.Dokumenty_Wystawcy.NazwaSkrocona", SqlDbType.NVarChar);
            this.AddColumn("sys.Dokumenty_Wystawcy.Miasto", SqlDbType.Int);
            this.AddColumn("sys.Dokumenty_Sprzedawcy.NazwaSkrocona", SqlDbType.NVarChar);
            this.AddColumn("sys.Dokumenty_Sprzedawcy.Miasto", SqlDbType.Int);
            this.AddColumn("sys.Dokumenty_Platnosc.Miasto", SqlDbType.Int);
            this.AddColumn("sys.Dokumenty.DomyslnyTerminPlatnosci", SqlDbType.DateTime);
            this.AddColumn("sys.Dokumenty.PlatnoscTermin", SqlDbType.DateTime);
            this.AddColumn("sys.Dokumenty.PozostaloDni", SqlDbType.Int);
            this.AddColumn("sys.Dokumenty.Kwota", SqlDbType.Money);
            this.AddColumn("sys.Dokumenty.Platnosci", SqlDbType.Money);
            this.AddColumn("sys.Dokumenty.DoZaplaty", SqlDbType.Money);
            this.AddColumn("sys.Dokumenty.KodWaluty", SqlDbType.NVarChar);
            this.AddColumn("sys.Dokumenty.NumerWewnetrzny", "Numer", SqlDbType.VarChar);

            this.AddJoinCondition("LEFT OUTER JOIN", false);
        }

        public void SetFilter(CFiltrDokumentowNiezaplaconych filtr)
        {
            string warunek = string.Empty;

            // Only the Aktywny status adds this condition. It keeps documents with zero or fewer
            // days left, so a document due today counts as overdue.
            if (filtr.StatusDniPoTerminie == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                this.SetUserParameter("@IloscDniPoTerminie", filtr.DniPoTerminie);
                warunek += " AND (sys.Dokumenty.PozostaloDni <= 0)";
            }

            if (filtr.StatusPodmiot == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // The id is written into the text as a number. IdPodmiotu 12 appends " AND
                // sys.Dokumenty.IDP = 12".
                warunek += " AND sys.Dokumenty.IDP = " + filtr.IdPodmiotu.ToString();
            }

            if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                warunek += " AND sys.Dokumenty.IDK = " + filtr.IdKontrahenta.ToString();
            }

            // Currency depends only on a non-empty symbol, not on a status flag. A null or empty
            // symbol leaves currency unfiltered.
            if (!string.IsNullOrEmpty(filtr.WalutaSymbol))
            {
                this.SetUserParameter("@WalutaSymbol", filtr.WalutaSymbol);
                warunek += " AND (sys.Dokumenty.KodWaluty = @WalutaSymbol)";
            }

            // Each condition starts with " AND ", so the first one becomes WHERE. With no conditions
            // the text stays empty.
            if (warunek.StartsWith(" AND "))
                warunek = " WHERE" + warunek.Substring(4);

            // With every option off, an empty string is passed on. With only currency set, the
            // text is " WHERE (sys.Dokumenty.KodWaluty = @WalutaSymbol)", because Substring(4)
            // keeps the space that followed AND.
            this.SetFilter(warunek);
	    }

    }
}
