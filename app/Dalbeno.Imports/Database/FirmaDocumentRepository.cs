/*
 * Inserts and looks up invoices, invoice corrections and their line items in the Faktury, Korekty,
 * WierszFaktury and WierszKorekty tables. Header inserts compute the next id as the table's
 * maximum plus one on the same connection, add fixed default columns to the caller's dictionary,
 * and return that id. Every insert changes the caller's dictionary in place, so the same
 * dictionary cannot be passed in twice. Line-item inserts move Rabat to RabatM before writing. The
 * two Find methods return ids of non-deleted rows whose document number matches the filter.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Dalbeno.Imports.Database
{
    public class FirmaDocumentFilter
    {
        /// <summary>
        /// This number is compared with NrFaktury by FindInvoiceIds and with NrKorekty by
        /// FindInvoiceCorectionIds.
        /// </summary>
        public string DocumentNumber { get; set; }
    }

    public class FirmaInvoiceRepository
    {
        private readonly string m_ConnectionStr;

        public FirmaInvoiceRepository(string connectionStr)
        {
            m_ConnectionStr = connectionStr;
        }

        public int AddInvoice(Dictionary<string, object> invoice)
        {
            using (var connection = new SqlConnection(m_ConnectionStr))
            {
                connection.Open();
                var commandId = connection.CreateCommand();

                // Build id
                commandId.CommandText = "select isnull(max(ID_Faktury), 0) + 1 from [dbo].[Faktury]";
                // isnull turns the maximum of an empty table into 0, so the first invoice gets 1.
                // If the maximum is 57, the next id is 58.
                int invoiceId = (int)commandId.ExecuteScalar();

                // Insert 
                var command = connection.CreateCommand();

                // Defaults
                invoice.Add("WyslanePoczta", false);
                invoice.Add("SzablonWydruku", 0);
                invoice.Add("SzablonWydrukuEtykiet", false);
                invoice.Add("Druk_FormularzPrzelewu", false);
                invoice.Add("Druk_UsunPodpisy", false);
                invoice.Add("Druk_UsunPrzeliczenie", false);
                invoice.Add("Druk_PrzeliczKwotyNB", false);
                invoice.Add("Druk_PrzeliczKwotyVAT", false);
                invoice.Add("Druk_KodQRPlatnosc", false);
                invoice.Add("DC_UserId", 0);
                invoice.Add("DM_UserId", 0);
                // The computed id and a fresh Guid are added last. Dictionary.Add throws
                // ArgumentException if the caller already supplied any of these default keys, and
                // that happens before anything is inserted.
                invoice.Add("ID_Faktury", invoiceId);
                invoice.Add("Guid", Guid.NewGuid());

                var keys = invoice.Keys.ToArray();
                var columns = string.Join(", ", keys);
                var parameters = string.Join(", ", keys.Select(x => "@" + x));

                // Keys become column and parameter names unchanged, so every key, including the
                // defaults added above, must name a Faktury column.
                command.CommandText = string.Format(@"insert into [dbo].[Faktury] ({0}) values ({1})", columns, parameters);

                foreach (var item in invoice)
                {
                    command.Parameters.AddWithValue(item.Key, item.Value);
                }

                command.ExecuteNonQuery();
                // The returned id is the one computed before the insert, not one read back from
                // the table.
                return invoiceId;
            }
        }

        public int AddInvoiceCorrection(Dictionary<string, object> correction)
        {
            using (var connection = new SqlConnection(m_ConnectionStr))
            {
                connection.Open();
                var commandId = connection.CreateCommand();

                // Build id
                commandId.CommandText = "select isnull(max(ID_Korekty), 0) + 1 from [dbo].[Korekty]";
                // Uses the same max-plus-one scheme as AddInvoice, applied to ID_Korekty; despite
                // its name, the variable holds the correction id.
                int invoiceId = (int)commandId.ExecuteScalar();

                // Insert 
                var command = connection.CreateCommand();

                // Map invoice fields to correction columns
                correction["NrOryginalu"] = correction["NrFaktury"];
                // Each rename reads the old key through the indexer, so NrFaktury, KorekteWystawil
                // and KorekteOdebral must be present or KeyNotFoundException is thrown.
                correction.Remove("NrFaktury");
                correction["DokumentWystawil"] = correction["KorekteWystawil"];
                correction.Remove("KorekteWystawil");
                correction["DokumentOdebral"] = correction["KorekteOdebral"];
                correction.Remove("KorekteOdebral");
                // A single input value sets both LiczOdCenBrutto_Korekta and
                // LiczOdCenBrutto_Oryginal before the source key is dropped; LiczOdCenBrutto must
                // therefore be present.
                correction["LiczOdCenBrutto_Korekta"] = correction["LiczOdCenBrutto"];
                correction["LiczOdCenBrutto_Oryginal"] = correction["LiczOdCenBrutto"];
                correction.Remove("LiczOdCenBrutto");
                // This key never reaches the insert, and Remove does nothing if it is absent.
                correction.Remove("SposobZaplaty_Int");

                // Defaults
                correction.Add("ID_Podmiotu", 1);
                // ID_Podmiotu and ID_Kasa are fixed at 1. As with the other defaults, Add throws
                // if the caller's dictionary already holds either key.
                correction.Add("ID_Kasa", 1);
                correction.Add("WyslanePoczta", false);
                correction.Add("SzablonWydruku", 0);
                correction.Add("SzablonWydrukuEtykiet", 0);
                correction.Add("DC_UserId", 0);
                correction.Add("DM_UserId", 0);
                correction.Add("ID_Korekty", invoiceId);
                correction.Add("Guid", Guid.NewGuid());

                var keys = correction.Keys.ToArray();
                var columns = string.Join(", ", keys);
                var parameters = string.Join(", ", keys.Select(x => "@" + x));

                command.CommandText = string.Format(@"insert into [dbo].[Korekty] ({0}) values ({1})", columns, parameters);

                foreach (var item in correction)
                {
                    command.Parameters.AddWithValue(item.Key, item.Value);
                }

                command.ExecuteNonQuery();
                return invoiceId;
            }
        }

        public void AddInvoiceCorrectionItem(Dictionary<string, object> correcttionItem)
        {
            using (var connection = new SqlConnection(m_ConnectionStr))
            {
                // The dictionary is edited before the connection opens. Rabat must exist, and its
                // value moves to RabatM; Add throws if RabatM is already present.
                var rabat = correcttionItem["Rabat"];
                correcttionItem.Add("RabatM", rabat);
                correcttionItem.Remove("Rabat");

                // ID_WierszFaktury is dropped so that the correction line is inserted without it.
                // Remove does nothing if the key is absent.
                correcttionItem.Remove("ID_WierszFaktury");

                connection.Open();
                var command = connection.CreateCommand();

                var keys = correcttionItem.Keys.ToArray();
                var columns = string.Join(", ", keys);
                var parameters = string.Join(", ", keys.Select(x => "@" + x));

                command.CommandText = string.Format(@"insert into [dbo].[WierszKorekty] ({0}) values ({1})", columns, parameters);

                foreach (var item in correcttionItem)
                {
                    command.Parameters.AddWithValue(item.Key, item.Value);
                }

                command.ExecuteNonQuery();
            }
        }

        public void AddInvoiceItem(Dictionary<string, object> invoiceItem)
        {
            using (var connection = new SqlConnection(m_ConnectionStr))
            {
                // Performs the same Rabat-to-RabatM move as for correction items, but any
                // ID_WierszFaktury key is kept and inserted.
                var rabat = invoiceItem["Rabat"];
                invoiceItem.Add("RabatM", rabat);
                invoiceItem.Remove("Rabat");

                connection.Open();
                var command = connection.CreateCommand();

                var keys = invoiceItem.Keys.ToArray();
                var columns = string.Join(", ", keys);
                var parameters = string.Join(", ", keys.Select(x => "@" + x));

                command.CommandText = string.Format(@"insert into [dbo].[WierszFaktury] ({0}) values ({1})", columns, parameters);

                foreach (var item in invoiceItem)
                {
                    command.Parameters.AddWithValue(item.Key, item.Value);
                }

                command.ExecuteNonQuery();
            }
        }

        public List<int> FindInvoiceCorectionIds(FirmaDocumentFilter filter)
        {
            using (var connection = new SqlConnection(m_ConnectionStr))
            {
                connection.Open();
                var command = connection.CreateCommand();

                // Returns the ID_Faktury value stored on each non-deleted correction whose
                // NrKorekty equals the filter's number.
                command.CommandText = @"select ID_Faktury from [dbo].[Korekty] where NrKorekty = @NrKorekty and Usuniety = 0";
                command.Parameters.AddWithValue("NrKorekty", filter.DocumentNumber);

                var result = new List<int>();

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result.Add(reader.GetInt32(0));
                    }
                }

                return result;
            }
        }

        public List<int> FindInvoiceIds(FirmaDocumentFilter filter)
        {
            using (var connection = new SqlConnection(m_ConnectionStr))
            {
                connection.Open();
                var command = connection.CreateCommand();

                // Several non-deleted invoices can share a number, so the list may hold more than
                // one id. An empty list means that none matched.
                command.CommandText = @"select ID_Faktury from [dbo].[Faktury] where NrFaktury = @NrFaktury and Usuniety = 0";
                command.Parameters.AddWithValue("NrFaktury", filter.DocumentNumber);

                var result = new List<int>();

                using (var reader = command.ExecuteReader())
                {
                    while(reader.Read())
                    {
                        result.Add(reader.GetInt32(0));
                    }
                }

                return result;
            }
        }
    }
}
