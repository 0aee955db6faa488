/*
 * Runs single statements on invoices by ID: it marks one paid or unpaid, sets a named bit column,
 * reads the amount paid, or deletes an invoice. Deleting first reads the invoice's subject ID,
 * then runs four delete statements. It finishes with PrzywrocGMRzOstatniejFaktury, which resets
 * that subject's stored number from its latest remaining invoice.
 */
using System;
using System.Text.RegularExpressions;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class CBDFakturyProforma : CBDBase
    {
        #region publiczne

        public CBDFakturyProforma()
        {
        }

        public void PrzywrocGMRzOstatniejFaktury(int idPodmiotu)
        {
            // A negative subject ID returns before any query; zero is still processed.
            if (idPodmiotu < 0)
                return;

            try
            {
                Begin();
                m_Command.CommandText = string.Format(m.a(-1177987041), idPodmiotu);
                int? maxId = DataGettingHelper.ToNullableInt(m_Command.ExecuteScalar());

                // With no invoice left, the number is set to 0 for this subject; for example,
                // subject 7 with no invoices gets 0. If an invoice is found but its number reads
                // back as no value, the stored number is left unchanged.
                if (maxId.HasValue)
                {
                    int idDokumentu = maxId.Value;
                    m_Command.CommandText = string.Format(m.a(-1177986634), idDokumentu);
                    long? gmr = DataGettingHelper.ToNullableLong(m_Command.ExecuteScalar());
                    
                    if (gmr.HasValue)
                    {
                        UstawNumerGMR(m.a(-1177986566), gmr.Value, idPodmiotu);
                        return;
                    }
                }
                else
                {
                    UstawNumerGMR(m.a(-1177986566), 0, idPodmiotu);
                }
            }
            finally
            {
                End();
            }
        }

        public void UstawPoleBitowe(int idFaktury, string nazwaPola, bool wartosc)
        {
            // The field name is formatted into the statement text, so only names made wholly of
            // word characters are accepted. Null, empty or any other name throws
            // ArgumentException.
            if (nazwaPola == null || !Regex.IsMatch(nazwaPola, @"^\w+$"))
                throw new ArgumentException("Nieprawidlowa nazwa pola.", "nazwaPola");

            if (wartosc)
            {
                ExecuteQuery(string.Format(m.a(-1177986608), nazwaPola, idFaktury));
            }
            else
            {
                ExecuteQuery(string.Format(m.a(-1177986804), nazwaPola, idFaktury));
            }
        }

        public void UsunFakture(int idFaktury)
        {
            try
            {
                Begin();
                m_Command.CommandText = string.Format(m.a(-1177986744), idFaktury);
                // Read before the deletes, because the invoice row is gone afterwards.
                int idPodmiotu = DataGettingHelper.ToInt(m_Command.ExecuteScalar());
                m_Command.CommandText = string.Format(m.a(-1177986421), idFaktury);
                m_Command.ExecuteNonQuery();
                m_Command.CommandText = string.Format(m.a(-1177986356), idFaktury);
                m_Command.ExecuteNonQuery();
                m_Command.CommandText = string.Format(m.a(-1177986541), idFaktury);
                m_Command.ExecuteNonQuery();
                m_Command.CommandText = string.Format(m.a(-1177986478), idFaktury);
                m_Command.ExecuteNonQuery();
                // Called after all four deletes, so the latest remaining invoice supplies the
                // number rather than the deleted one.
                PrzywrocGMRzOstatniejFaktury(idPodmiotu);
            }
            finally
            {
                End();
            }
        }

        public void UstawFakturaZaplacona(int idFaktury)
        {
            ExecuteQuery(string.Format(m.a(-1177986157), idFaktury));
        }

        public void UstawFakturaNiezaplacona(int idFaktury)
        {
            ExecuteQuery(string.Format(m.a(-1177986278), idFaktury));
        }

        public decimal IleZaplacono(int idFaktury)
        {
            // The scalar goes through ToDecimalRounded with decimal.Zero and 2 as its further
            // arguments.
            return DataGettingHelper.ToDecimalRounded(ExecuteScalar(string.Format(m.a(-1177991967), idFaktury)), decimal.Zero, 2);
        }

        #endregion
    }
}
