/*
 * Maps the BL_Kontrahenci table onto BaseNavigable and builds SQL filter text for it.
 * SetFilter(CFiltrKontrahentow) turns a filter object into a WHERE condition, applies it and
 * stores it in UserWhereCondition. SearchFor reuses that stored condition. With no search text it
 * restores it, and with text it ANDs it with a LIKE match on five columns, so calling the object
 * overload first keeps later searches inside its condition.
 */
using System;
using System.Data;
using System.Text;
using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    // ReSharper disable once InconsistentNaming
    public class NavBDSklepBLKontrahenci : BaseNavigable, IIncrementalSearchable
    {
        /// <summary>
        /// Gives the base the table BL_Kontrahenci, the key column Kontrahenci_ID and the
        /// connection string (empty by default), then registers each column with its SqlDbType.
        /// </summary>
        public NavBDSklepBLKontrahenci(string connectionString = "") : base("BL_Kontrahenci", "Kontrahenci_ID",
            connectionString)
        {
            AddColumn("Kontrahenci_ID", SqlDbType.Int);
            AddColumn("Kontrahent_ID", SqlDbType.VarChar);
            AddColumn("IDAdresu", SqlDbType.Int);
            AddColumn("IDWystawcy", SqlDbType.VarChar);
            // (newid()) is the SQL Server expression that yields a new uniqueidentifier each time
            // it is evaluated.
            AddColumn("Akronim", SqlDbType.VarChar, true, "(newid())");
            AddColumn("Nazwa", SqlDbType.VarChar);
            AddColumn("Nazwa2", SqlDbType.VarChar);
            AddColumn("NazwaPelna", SqlDbType.VarChar);
            AddColumn("Kod", SqlDbType.VarChar);
            AddColumn("NIP", SqlDbType.VarChar);
            AddColumn("REGON", SqlDbType.VarChar);
            AddColumn("NrDekretu", SqlDbType.VarChar);
            AddColumn("NrDekretu2", SqlDbType.VarChar);
            AddColumn("NrDekretu3", SqlDbType.VarChar);
            AddColumn("NrDekretu4", SqlDbType.VarChar);
            AddColumn("NrDekretu5", SqlDbType.VarChar);
            AddColumn("NrDekretu6", SqlDbType.VarChar);
            AddColumn("NrDekretu7", SqlDbType.VarChar);
            AddColumn("NrDekretu8", SqlDbType.VarChar);
            AddColumn("NrDekretu9", SqlDbType.VarChar);
            AddColumn("NrDekretu10", SqlDbType.VarChar);
            AddColumn("NrDekretu11", SqlDbType.VarChar);
            AddColumn("NrDekretu12", SqlDbType.VarChar);
            AddColumn("Uwagi", SqlDbType.VarChar);
            AddColumn("Telefon", SqlDbType.VarChar);
            AddColumn("Faks", SqlDbType.VarChar);
            AddColumn("Email", SqlDbType.VarChar);
            AddColumn("WWW", SqlDbType.VarChar);
            AddColumn("IDPlatnosci", SqlDbType.Int);
            AddColumn("IDPracownika", SqlDbType.Int);
            AddColumn("Login", SqlDbType.VarChar);
            AddColumn("Haslo", SqlDbType.VarChar);
            AddColumn("Kod2", SqlDbType.VarChar);
            AddColumn("Rabat", SqlDbType.Float);
            AddColumn("Kontrahenci_IdObiektu", SqlDbType.Int);
            AddColumn("IDCennika", SqlDbType.Int);
            AddColumn("MaxDebet", SqlDbType.VarChar);
            AddColumn("Interes", SqlDbType.VarChar);
            AddColumn("Deleted", SqlDbType.Bit);
            AddColumn("TerminPlatnosci", SqlDbType.Int);
            AddColumn("IdWaluty", SqlDbType.Bit);
            AddColumn("Debet", SqlDbType.Bit);
            AddColumn("Blokada", SqlDbType.Bit);
            AddColumn("PrzekroczonyKredytDebet", SqlDbType.Bit);
            AddColumn("IDFormatuNrDekretu", SqlDbType.Int);
            AddColumn("IDFormatuNrDekretu2", SqlDbType.Int);
            AddColumn("NrDekretu13", SqlDbType.NVarChar);
            AddColumn("ProcentRabatu", SqlDbType.Int);
            AddColumn("Zalozony", SqlDbType.Bit);
            AddColumn("NrDekretu14", SqlDbType.NVarChar);
            AddColumn("OstatnieDokumenty", SqlDbType.DateTime);
            AddColumn("NrDekretu15", SqlDbType.NVarChar);
            AddColumn("NrDekretu16", SqlDbType.NVarChar);
            AddColumn("NrDekretu17", SqlDbType.NVarChar);
            AddColumn("NrDekretu18", SqlDbType.NVarChar);
            AddColumn("OstatnieDokumentyData", SqlDbType.DateTime);
            AddColumn("Telefon2", SqlDbType.Bit);
            AddColumn("Osoba", SqlDbType.VarChar);
            AddColumn("TelefonKomorkowy", SqlDbType.VarChar);
            AddColumn("Licencja", SqlDbType.VarChar);
            AddColumn("Podpis", SqlDbType.VarChar);
            AddColumn("ListaCenowa", SqlDbType.VarChar);
            AddColumn("CTI", SqlDbType.VarChar);
            AddColumn("CTIData", SqlDbType.DateTime);
            AddColumn("CTIczas", SqlDbType.NVarChar);
            AddColumn("TypDokumentuDlaSprzedazy", SqlDbType.NVarChar);
            AddColumn("TypDokumentuDlaDostawy", SqlDbType.NVarChar);
            AddColumn("IDKategorii", SqlDbType.NVarChar);
            AddColumn("IdOpiekuna", SqlDbType.NVarChar);
            AddColumn("Przyznany", SqlDbType.NVarChar);
            AddColumn("CardNumber", SqlDbType.NVarChar);
            AddColumn("Dodatkowe1", SqlDbType.NVarChar);
            AddColumn("Dodatkowe2", SqlDbType.NVarChar);
            AddColumn("Flaga1", SqlDbType.Bit);
            AddColumn("Flaga2", SqlDbType.Bit);
            AddColumn("Flaga3", SqlDbType.Bit);
            AddColumn("Flaga4", SqlDbType.Bit);
            AddColumn("Flaga5", SqlDbType.Bit);
            AddColumn("Flaga6", SqlDbType.Bit);
            AddColumn("PaymentLastDefDate", SqlDbType.DateTime);
            AddColumn("PaymentLastDefFinishDate", SqlDbType.DateTime);
            AddColumn("Data1", SqlDbType.DateTime);
            AddColumn("Data2", SqlDbType.DateTime);
            AddColumn("Data3", SqlDbType.DateTime);
            AddColumn("Data4", SqlDbType.DateTime);
            AddColumn("PaymentAvgDaysLate", SqlDbType.Int);
            AddColumn("SentKwotaNetto", SqlDbType.Int);
            AddColumn("SentKwotaVat", SqlDbType.VarChar);
            AddColumn("SentDataWyslania", SqlDbType.DateTime);
            AddColumn("RecvKwotaNetto", SqlDbType.Int);
            AddColumn("RecvKwotaVat", SqlDbType.VarChar);
            AddColumn("RecvDataWyslania", SqlDbType.DateTime);
            AddColumn("OldData", SqlDbType.VarChar);
            AddColumn("Guid", "BaseLinkerCustomerId", SqlDbType.VarChar, false, null, null, false);
            AddColumn("BaseLinkerCustomerLogin", SqlDbType.NVarChar, true, null, "newid()");
            AddColumn("BaseLinkerRabat", SqlDbType.Int, true, null, null);
            AddJoinCondition("Kontrahenci_IdObiektu");
            AddJoinCondition("IDFormatuNrDekretu");
            AddJoinCondition("IDFormatuNrDekretu2");
        }

        /// <summary>
        /// Only SetFilter(CFiltrKontrahentow) sets this in this class. Once that method has run,
        /// the value is never empty, since m.deleted=0 is always appended.
        /// </summary>
        protected string UserWhereCondition
        {
            get;
            set;
        }

        /// <summary>
        /// Joins up to three parts with AND: a bit test on Kontrahent_ID, a k.idpracownika match,
        /// and always m.deleted=0. Example: with both flags true, Grupa 4 and IdPracownika 7 give
        /// (m.Kontrahent_ID &amp; 4) = 4 AND (k.idpracownika=7) AND m.deleted=0. With both flags
        /// false, the result is only m.deleted=0.
        /// </summary>
        public void SetFilter(BaseClasses.Filters.CFiltrKontrahentow filtrKontrahentow)
        {
            string filtr = string.Empty;
            // A Grupa of 0 or less adds nothing here; (x & 0) = 0 would hold for every row anyway.
            if (filtrKontrahentow.FiltrujRodzajKontrahenta && filtrKontrahentow.Grupa > 0)
            {
                // Keeps a row only if every bit set in Grupa is also set in Kontrahent_ID. With
                // Grupa 6, a value of 7 passes (7 & 6 = 6) and 4 fails (4 & 6 = 4).
                filtr = string.Format("(m.Kontrahent_ID & {0}) = {0}", filtrKontrahentow.Grupa);
            }

            if (filtrKontrahentow.FiltrujPrzydzialKontrahenta)
            {
                if (filtr.Trim().Length > 0)
                    filtr += " AND ";

                filtr += string.Format("(k.idpracownika={0})", filtrKontrahentow.IdPracownika);
            }

            // AND is added only after an earlier part, so the condition never starts with it.
            if (filtr.Trim().Length > 0)
                filtr += " AND ";

            filtr += "m.deleted=0";


            SetFilter(filtr);
            // Stored after being applied; SearchFor starts from this copy.
            UserWhereCondition = filtr;
        }

        public void SearchFor(string text)
        {
            // Null or empty text restores the stored condition. If none was stored, it applies 1 =
            // 0, which no row satisfies, so the result is empty rather than unfiltered.
            if (string.IsNullOrEmpty(text))
            {
                if (string.IsNullOrEmpty(UserWhereCondition))
                {
                    SetFilter("1 = 0");
                    return;
                }

                SetFilter(UserWhereCondition);
                return;
            }

            // Quotes are dropped because the text goes inside quoted LIKE literals below, so
            // O'Neil is searched as ONeil. If ContainsMonkeyKeywords then returns true, 1 = 0
            // makes the search match nothing.
            text = text.Replace("'", string.Empty);
            if (ContainsMonkeyKeywords(text))
            {
                SetFilter("1 = 0");
                return;
            }

            // Matches the text anywhere in Nazwa, Kod, NIP, Nazwa2 or NazwaPelna. AppendLine only
            // puts line breaks between the OR parts, which SQL reads as whitespace.
            var filterBuilder = new StringBuilder();
            filterBuilder.AppendLine("(m.Nazwa LIKE '%" + text + "%')");
            filterBuilder.AppendLine(" OR (m.Kod LIKE '%" + text + "%')");
            filterBuilder.AppendLine(" OR (m.NIP LIKE '%" + text + "%')");
            filterBuilder.AppendLine(" OR (m.Nazwa2 LIKE '%" + text + "%')");
            filterBuilder.AppendLine(" OR (m.NazwaPelna LIKE '%" + text + "%')");
            if (string.IsNullOrEmpty(UserWhereCondition))
            {
                SetFilter(filterBuilder.ToString());
                return;
            }

            // The OR list is wrapped in parentheses and ANDed with the stored condition, so it
            // cannot widen it. Text ab with a stored m.deleted=0 gives (m.deleted=0)AND ((m.Nazwa
            // LIKE '%ab%') OR ... ).
            SetFilter(string.Format("({0})AND ({1}  )", UserWhereCondition, filterBuilder));
        }
    }
}
