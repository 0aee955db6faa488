/*
 * Reads and writes purchase invoices in the faktury_zakupu table through the base class's shared
 * m_Adapter, m_Connection, m_Command and m_DataSet. The constructor wires the adapter once: a
 * full-column SELECT, an UPDATE keyed by id and an INSERT, with each SQL parameter bound to a
 * DataRow column. The two query methods swap in their own SelectCommand, open the connection,
 * clear and fill m_DataSet into the table "Faktury", and then restore the standard select and
 * close the connection in a finally block. Two further methods sum settled amounts and set a
 * statement number on rows of fb_pozycje_faktur through the base helpers ExecuteScalar and
 * ExecuteQuery.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    public partial class CBDFakturyZakupu : CBDBase
    {
        #region SELECT

        /// <summary>
        /// Sets the column order of the "Faktury" table when the standard select is filled.
        /// DajFakture appends a WHERE clause straight after this text, so it must end with the FROM
        /// clause and carry no WHERE or ORDER BY of its own. Every fragment ends in a comma or a
        /// space so that the concatenation stays valid SQL.
        /// </summary>
        private string select = @"SELECT " +
                    "faktury_zakupu.id, " +
                    "faktury_zakupu.invoice_guid, " +
                    "faktury_zakupu.shop_id, " +
                    "faktury_zakupu.seller_guid, " +
                    "faktury_zakupu.seller_nip, " +

                    "faktury_zakupu.entity_id, " +
                    "faktury_zakupu.tax_office, " +
                    "faktury_zakupu.cost_center_id, " +
                    "faktury_zakupu.user_id, " +

                    "faktury_zakupu.invoice_number, " +
                    "faktury_zakupu.opis, " +
                    "faktury_zakupu.faktura_korekta, " +
                    "faktury_zakupu.doc_number_fv, " +

                    "faktury_zakupu.issue_date, " +
                    "faktury_zakupu.seller_date, " +
                    "faktury_zakupu.delivery_date, " +
                    "faktury_zakupu.delivery_date_end, " +
                    "faktury_zakupu.payment_date, " +
                    "faktury_zakupu.income_date, " +
                    "faktury_zakupu.payment_method, " +

                    "faktury_zakupu.rabat, " +
                    "faktury_zakupu.currency_id, " +
                    "faktury_zakupu.currency_rate, " +

                    "faktury_zakupu.seller_name, " +
                    "faktury_zakupu.seller_street, " +
                    "faktury_zakupu.seller_city, " +

                    "faktury_zakupu.total_amount_netto, " +
                    "faktury_zakupu.total_amount_tax, " +
                    "faktury_zakupu.total_amount_gross, " +

                    "faktury_zakupu.tax_reason_id, " +
                    "faktury_zakupu.tax_reason, " +

                    "faktury_zakupu.tax_deduced, " +
                    "faktury_zakupu.reduce_bbp, " +
                    "faktury_zakupu.po_terminie, " +
                    "faktury_zakupu.blokada, " +

                    "faktury_zakupu.raport_id, " +

                    "faktury_zakupu.paragon_id, " +
                    "faktury_zakupu.paragon_numer, " +
                    "faktury_zakupu.paragon_datetime, " +

                    "faktury_zakupu.rozliczenie, " +
                    "faktury_zakupu.potwierdzenie, " +
                    "faktury_zakupu.seller_number, " +
                    "faktury_zakupu.flaga, " +

                    "faktury_zakupu.user_change, " +
                    "faktury_zakupu.date_change " +

                    "FROM faktury_zakupu";

        #endregion SELECT



        #region UPDATE

        private string update = @"UPDATE faktury_zakupu SET " +
                    "invoice_guid = @InvoiceGuid, " +
                    "shop_id = @ShopId, " +
                    "seller_guid = @SellerGuid, " +
                    "seller_nip = @SellerNip, " +

                    "entity_id = @ClientId, " +
                    "tax_office = @TaxOffice, " +
                    "cost_center_id = @CostCenterId, " +
                    "user_id = @UserId, " +

                    "invoice_number = @InvoiceNumber, " +
                    "opis = @Opis, " +
                    "faktura_korekta = @FakturaKorekta, " +
                    "doc_number_fv = @FakturaPodstawaNumer, " +

                    "issue_date = @IssueDate, " +
                    "seller_date = @SellerDate, " +
                    "delivery_date = @DeliveryDate, " +
                    "delivery_date_end = @DeliveryDateEnd, " +
                    "payment_date = @PaymentDate, " +
                    "income_date = @IncomeDate, " +
                    "payment_method = @PaymentMethod, " +

                    "rabat = @Rabat, " +
                    "currency_id = @CurrencyId, " +
                    "currency_rate = @CurrencyRate, " +

                    "seller_name = @SellerName, " +
                    "seller_street = @SellerStreet, " +
                    "seller_city = @SellerCity, " +

                    "total_amount_netto = @TotalAmountNetto, " +
                    "total_amount_tax = @TotalAmountTax, " +
                    "total_amount_gross = @TotalAmountGross, " +

                    "tax_reason_id = @TaxReasonId, " +
                    "tax_reason = @TaxReason, " +

                    "tax_deduced = @TaxDeducted, " +
                    "reduce_bbp = @ReduceBBP, " +
                    "po_terminie = @POTerminie, " +
                    "blokada = @Blokada, " +

                    "raport_id = @RaportId, " +

                    "paragon_id = @ParagonId, " +
                    "paragon_numer = @ParagonNumer, " +
                    "paragon_datetime = @ParagonDataczas, " +

                    "rozliczenie = @Rozliczenie, " +
                    "potwierdzenie = @Potwierdzenie, " +
                    "seller_number = @SellerNumber, " +
                    "flaga = @Flaga, " +

                    "user_change = @UserChange, " +
                    "date_change = @DateChange " +

                    "WHERE faktury_zakupu.id = @Id";

        #endregion UPDATE



        #region INSERT

        /// <summary>
        /// id is not in the column list, so the database has to supply it. The VALUES list must
        /// follow the column list one for one, because SQL pairs them by position, not by name.
        /// </summary>
        private string insert = @"INSERT INTO dbo.faktury_zakupu (" +
                    "invoice_guid, " +
                    "shop_id, " +
                    "seller_guid, " +
                    "seller_nip, " +

                    "entity_id, " +
                    "tax_office, " +
                    "cost_center_id, " +
                    "user_id, " +

                    "invoice_number, " +
                    "opis, " +
                    "faktura_korekta, " +
                    "doc_number_fv, " +

                    "issue_date, " +
                    "seller_date, " +
                    "delivery_date, " +
                    "delivery_date_end, " +
                    "payment_date, " +
                    "income_date, " +
                    "payment_method, " +

                    "rabat, " +
                    "currency_id, " +
                    "currency_rate, " +

                    "seller_name, " +
                    "seller_street, " +
                    "seller_city, " +

                    "total_amount_netto, " +
                    "total_amount_tax, " +
                    "total_amount_gross, " +

                    "tax_reason_id, " +
                    "tax_reason, " +

                    "tax_deduced, " +
                    "reduce_bbp, " +
                    "po_terminie, " +
                    "blokada, " +

                    "raport_id, " +

                    "paragon_id, " +
                    "paragon_numer, " +
                    "paragon_datetime, " +

                    "rozliczenie, " +
                    "potwierdzenie, " +
                    "seller_number, " +
                    "flaga, " +

                    "user_change, " +
                    "date_change) " +
                    "VALUES (@InvoiceGuid, @ShopId, @SellerGuid, @SellerNip, @ClientId, @TaxOffice, @CostCenterId, @UserId, @InvoiceNumber," +
                    "@Opis, @FakturaKorekta, @FakturaPodstawaNumer, @IssueDate, @SellerDate, @DeliveryDate, @DeliveryDateEnd, @PaymentDate, @IncomeDate," +
                    "@PaymentMethod, @Rabat, @CurrencyId, @CurrencyRate, @SellerName, @SellerStreet, @SellerCity, @TotalAmountNetto, @TotalAmountTax, @TotalAmountGross, @TaxReasonId, @TaxReason," +
                    "@TaxDeducted, @ReduceBBP, @POTerminie, @Blokada, @RaportId, @ParagonId, @ParagonNumer, @ParagonDataczas, @Rozliczenie, @Potwierdzenie, @SellerNumber, @Flaga, @UserChange, @DateChange)";


        #endregion INSERT


        /// <summary>
        /// Relies on the base constructor having already created m_Adapter, m_Connection and
        /// m_Command, since all three are used here without checks. The parameter setup below gives
        /// the adapter's Update its update and insert behaviour.
        /// </summary>
        public CBDFakturyZakupu()
        {
            // SELECT
            m_Adapter.SelectCommand = new SqlCommand(select, m_Connection);
            // A new SqlCommand starts with the default 30-second timeout, so the base command's
            // timeout is copied to keep fills on the same limit.
            m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

            // UPDATE
            m_Adapter.UpdateCommand = new SqlCommand(update, m_Connection);
            // The fourth argument is the source column that the adapter reads from each changed
            // DataRow during Update. The size is the declared length for character types, and
            // SqlClient ignores it for fixed-size types such as Int and Float.
            m_Adapter.UpdateCommand.Parameters.Add("@InvoiceGuid", SqlDbType.VarChar, 50, "invoice_guid");
            m_Adapter.UpdateCommand.Parameters.Add("@ShopId", SqlDbType.BigInt, 8, "shop_id");
            // Unlike the other text columns, this one is bound as NVarChar with length 30, so the
            // row value is sent as Unicode.
            m_Adapter.UpdateCommand.Parameters.Add("@SellerGuid", SqlDbType.NVarChar, 30, "seller_guid");
            m_Adapter.UpdateCommand.Parameters.Add("@SellerNip", SqlDbType.VarChar, 50, "seller_nip");
            m_Adapter.UpdateCommand.Parameters.Add("@ClientId", SqlDbType.Int, 4, "entity_id");
            m_Adapter.UpdateCommand.Parameters.Add("@TaxOffice", SqlDbType.Int, 4, "tax_office");
            m_Adapter.UpdateCommand.Parameters.Add("@CostCenterId", SqlDbType.Int, 4, "cost_center_id");
            m_Adapter.UpdateCommand.Parameters.Add("@UserId", SqlDbType.Int, 4, "user_id");
            m_Adapter.UpdateCommand.Parameters.Add("@Opis", SqlDbType.VarChar, 100, "opis");
            m_Adapter.UpdateCommand.Parameters.Add("@IssueDate", SqlDbType.DateTime, 8, "issue_date");
            m_Adapter.UpdateCommand.Parameters.Add("@FakturaKorekta", SqlDbType.Int, 4, "faktura_korekta");
            m_Adapter.UpdateCommand.Parameters.Add("@SellerDate", SqlDbType.DateTime, 8, "seller_date");
            m_Adapter.UpdateCommand.Parameters.Add("@DeliveryDate", SqlDbType.DateTime, 8, "delivery_date");
            m_Adapter.UpdateCommand.Parameters.Add("@DeliveryDateEnd", SqlDbType.DateTime, 8, "delivery_date_end");
            // payment_date and income_date are bound as Int, not DateTime, so the row must hold
            // integer values in these columns.
            m_Adapter.UpdateCommand.Parameters.Add("@PaymentDate", SqlDbType.Int, 4, "payment_date");
            m_Adapter.UpdateCommand.Parameters.Add("@IncomeDate", SqlDbType.Int, 4, "income_date");
            m_Adapter.UpdateCommand.Parameters.Add("@PaymentMethod", SqlDbType.Int, 4, "payment_method");
            m_Adapter.UpdateCommand.Parameters.Add("@CurrencyId", SqlDbType.Int, 4, "currency_id");
            m_Adapter.UpdateCommand.Parameters.Add("@SellerName", SqlDbType.VarChar, 100, "seller_name");
            m_Adapter.UpdateCommand.Parameters.Add("@SellerStreet", SqlDbType.VarChar, 100, "seller_street");
            m_Adapter.UpdateCommand.Parameters.Add("@SellerCity", SqlDbType.VarChar, 100, "seller_city");
            // SqlDbType.Float is a double on the wire, so decimal values in the row are converted
            // to double when they are sent.
            m_Adapter.UpdateCommand.Parameters.Add("@TotalAmountNetto", SqlDbType.Float, 8, "total_amount_netto");
            m_Adapter.UpdateCommand.Parameters.Add("@TotalAmountTax", SqlDbType.Float, 8, "total_amount_tax");
            m_Adapter.UpdateCommand.Parameters.Add("@TotalAmountGross", SqlDbType.Float, 8, "total_amount_gross");
            m_Adapter.UpdateCommand.Parameters.Add("@TaxReasonId", SqlDbType.Int, 4, "tax_reason_id");
            m_Adapter.UpdateCommand.Parameters.Add("@CurrencyRate", SqlDbType.Float, 8, "currency_rate");
            m_Adapter.UpdateCommand.Parameters.Add("@InvoiceNumber", SqlDbType.VarChar, 50, "invoice_number");
            m_Adapter.UpdateCommand.Parameters.Add("@TaxDeducted", SqlDbType.Int, 4, "tax_deduced");
            m_Adapter.UpdateCommand.Parameters.Add("@ReduceBBP", SqlDbType.Int, 4, "reduce_bbp");
            // Bit parameters take true or false (or 1 or 0) from the row; DBNull in the row is
            // sent as NULL.
            m_Adapter.UpdateCommand.Parameters.Add("@POTerminie", SqlDbType.Bit, 1, "po_terminie");
            m_Adapter.UpdateCommand.Parameters.Add("@Blokada", SqlDbType.Bit, 1, "blokada");
            m_Adapter.UpdateCommand.Parameters.Add("@Rozliczenie", SqlDbType.Bit, 1, "rozliczenie");
            m_Adapter.UpdateCommand.Parameters.Add("@Potwierdzenie", SqlDbType.Bit, 1, "potwierdzenie");
            m_Adapter.UpdateCommand.Parameters.Add("@TaxReason", SqlDbType.VarChar, 2000, "tax_reason");
            m_Adapter.UpdateCommand.Parameters.Add("@FakturaPodstawaNumer", SqlDbType.VarChar, 50, "doc_number_fv");
            m_Adapter.UpdateCommand.Parameters.Add("@ParagonNumer", SqlDbType.VarChar, 50, "paragon_numer");
            m_Adapter.UpdateCommand.Parameters.Add("@Rabat", SqlDbType.Float, 8, "rabat");
            m_Adapter.UpdateCommand.Parameters.Add("@RaportId", SqlDbType.Int, 4, "raport_id");
            m_Adapter.UpdateCommand.Parameters.Add("@Pole39", SqlDbType.VarChar, 1000, "pole_39");
            m_Adapter.UpdateCommand.Parameters.Add("@Pole40", SqlDbType.VarChar, 600, "pole_40");
            m_Adapter.UpdateCommand.Parameters.Add("@Pole41", SqlDbType.VarChar, 20, "pole_41");
            m_Adapter.UpdateCommand.Parameters.Add("@Pole42", SqlDbType.VarChar, 1000, "pole_42");
            m_Adapter.UpdateCommand.Parameters.Add("@Pole43", SqlDbType.VarChar, 600, "pole_43");
            m_Adapter.UpdateCommand.Parameters.Add("@Pole44", SqlDbType.VarChar, 20, "pole_44");
            m_Adapter.UpdateCommand.Parameters.Add("@ParagonId", SqlDbType.Int, 4, "paragon_id");
            m_Adapter.UpdateCommand.Parameters.Add("@Flaga", SqlDbType.Int, 4, "flaga");
            m_Adapter.UpdateCommand.Parameters.Add("@SellerNumber", SqlDbType.VarChar, 50, "seller_number");
            m_Adapter.UpdateCommand.Parameters.Add("@ParagonDataczas", SqlDbType.DateTime, 8, "paragon_datetime");
            m_Adapter.UpdateCommand.Parameters.Add("@UserChange", SqlDbType.Int, 4, "user_change");
            m_Adapter.UpdateCommand.Parameters.Add("@Pole50", SqlDbType.VarChar, 50, "pole_50");
            m_Adapter.UpdateCommand.Parameters.Add("@DateChange", SqlDbType.DateTime, 8, "date_change");
            m_Adapter.UpdateCommand.Parameters.Add("@Pole52", SqlDbType.VarChar, 50, "pole_52");
            m_Adapter.UpdateCommand.Parameters.Add("@Pole53", SqlDbType.Bit, 1, "pole_53");
            m_Adapter.UpdateCommand.Parameters.Add("@Pole54", SqlDbType.Bit, 1, "pole_54");
            m_Adapter.UpdateCommand.Parameters.Add("@Pole55", SqlDbType.Bit, 1, "pole_55");
            m_Adapter.UpdateCommand.Parameters.Add("@Pole56", SqlDbType.Bit, 1, "pole_56");
            // @Id is the only parameter used just by the WHERE clause. Its value comes from the
            // row's current version by default, so it must hold the id of an existing row.
            m_Adapter.UpdateCommand.Parameters.Add("@Id", SqlDbType.Int, 4, "id");
            // The update command gets the same timeout as the select, for the same reason.
            m_Adapter.UpdateCommand.CommandTimeout = m_Command.CommandTimeout;


            // INSERT
            m_Adapter.InsertCommand = new SqlCommand(insert, m_Connection);
            // The insert bindings repeat the update bindings without @Id. SqlClient matches
            // parameters by name, so the order of these Add calls does not have to follow the
            // VALUES list.
            m_Adapter.InsertCommand.Parameters.Add("@InvoiceGuid", SqlDbType.VarChar, 50, "invoice_guid");
            m_Adapter.InsertCommand.Parameters.Add("@ShopId", SqlDbType.BigInt, 8, "shop_id");
            m_Adapter.InsertCommand.Parameters.Add("@SellerGuid", SqlDbType.NVarChar, 30, "seller_guid");
            m_Adapter.InsertCommand.Parameters.Add("@SellerNip", SqlDbType.VarChar, 50, "seller_nip");
            m_Adapter.InsertCommand.Parameters.Add("@ClientId", SqlDbType.Int, 4, "entity_id");
            m_Adapter.InsertCommand.Parameters.Add("@TaxOffice", SqlDbType.Int, 4, "tax_office");
            m_Adapter.InsertCommand.Parameters.Add("@CostCenterId", SqlDbType.Int, 4, "cost_center_id");
            m_Adapter.InsertCommand.Parameters.Add("@UserId", SqlDbType.Int, 4, "user_id");
            m_Adapter.InsertCommand.Parameters.Add("@Opis", SqlDbType.VarChar, 100, "opis");
            m_Adapter.InsertCommand.Parameters.Add("@IssueDate", SqlDbType.DateTime, 8, "issue_date");
            m_Adapter.InsertCommand.Parameters.Add("@FakturaKorekta", SqlDbType.Int, 4, "faktura_korekta");
            m_Adapter.InsertCommand.Parameters.Add("@SellerDate", SqlDbType.DateTime, 8, "seller_date");
            m_Adapter.InsertCommand.Parameters.Add("@DeliveryDate", SqlDbType.DateTime, 8, "delivery_date");
            m_Adapter.InsertCommand.Parameters.Add("@DeliveryDateEnd", SqlDbType.DateTime, 8, "delivery_date_end");
            m_Adapter.InsertCommand.Parameters.Add("@PaymentDate", SqlDbType.Int, 4, "payment_date");
            m_Adapter.InsertCommand.Parameters.Add("@IncomeDate", SqlDbType.Int, 4, "income_date");
            m_Adapter.InsertCommand.Parameters.Add("@PaymentMethod", SqlDbType.Int, 4, "payment_method");
            m_Adapter.InsertCommand.Parameters.Add("@CurrencyId", SqlDbType.Int, 4, "currency_id");
            m_Adapter.InsertCommand.Parameters.Add("@SellerName", SqlDbType.VarChar, 100, "seller_name");
            m_Adapter.InsertCommand.Parameters.Add("@SellerStreet", SqlDbType.VarChar, 100, "seller_street");
            m_Adapter.InsertCommand.Parameters.Add("@SellerCity", SqlDbType.VarChar, 100, "seller_city");
            m_Adapter.InsertCommand.Parameters.Add("@TotalAmountNetto", SqlDbType.Float, 8, "total_amount_netto");
            m_Adapter.InsertCommand.Parameters.Add("@TotalAmountTax", SqlDbType.Float, 8, "total_amount_tax");
            m_Adapter.InsertCommand.Parameters.Add("@TotalAmountGross", SqlDbType.Float, 8, "total_amount_gross");
            m_Adapter.InsertCommand.Parameters.Add("@TaxReasonId", SqlDbType.Int, 4, "tax_reason_id");
            m_Adapter.InsertCommand.Parameters.Add("@CurrencyRate", SqlDbType.Float, 8, "currency_rate");
            m_Adapter.InsertCommand.Parameters.Add("@InvoiceNumber", SqlDbType.VarChar, 50, "invoice_number");
            m_Adapter.InsertCommand.Parameters.Add("@TaxDeducted", SqlDbType.Int, 4, "tax_deduced");
            m_Adapter.InsertCommand.Parameters.Add("@ReduceBBP", SqlDbType.Int, 4, "reduce_bbp");
            m_Adapter.InsertCommand.Parameters.Add("@POTerminie", SqlDbType.Bit, 1, "po_terminie");
            m_Adapter.InsertCommand.Parameters.Add("@Blokada", SqlDbType.Bit, 1, "blokada");
            m_Adapter.InsertCommand.Parameters.Add("@Rozliczenie", SqlDbType.Bit, 1, "rozliczenie");
            m_Adapter.InsertCommand.Parameters.Add("@Potwierdzenie", SqlDbType.Bit, 1, "potwierdzenie");
            m_Adapter.InsertCommand.Parameters.Add("@TaxReason", SqlDbType.VarChar, 2000, "tax_reason");
            m_Adapter.InsertCommand.Parameters.Add("@FakturaPodstawaNumer", SqlDbType.VarChar, 50, "doc_number_fv");
            m_Adapter.InsertCommand.Parameters.Add("@ParagonNumer", SqlDbType.VarChar, 50, "paragon_numer");
            m_Adapter.InsertCommand.Parameters.Add("@Rabat", SqlDbType.Float, 8, "rabat");
            m_Adapter.InsertCommand.Parameters.Add("@RaportId", SqlDbType.Int, 4, "raport_id");
            m_Adapter.InsertCommand.Parameters.Add("@Pole39", SqlDbType.VarChar, 1000, "pole_39");
            m_Adapter.InsertCommand.Parameters.Add("@Pole40", SqlDbType.VarChar, 600, "pole_40");
            m_Adapter.InsertCommand.Parameters.Add("@Pole41", SqlDbType.VarChar, 20, "pole_41");
            m_Adapter.InsertCommand.Parameters.Add("@Pole42", SqlDbType.VarChar, 1000, "pole_42");
            m_Adapter.InsertCommand.Parameters.Add("@Pole43", SqlDbType.VarChar, 600, "pole_43");
            m_Adapter.InsertCommand.Parameters.Add("@Pole44", SqlDbType.VarChar, 20, "pole_44");
            m_Adapter.InsertCommand.Parameters.Add("@ParagonId", SqlDbType.Int, 4, "paragon_id");
            m_Adapter.InsertCommand.Parameters.Add("@Flaga", SqlDbType.Int, 4, "flaga");
            m_Adapter.InsertCommand.Parameters.Add("@SellerNumber", SqlDbType.VarChar, 50, "seller_number");
            m_Adapter.InsertCommand.Parameters.Add("@ParagonDataczas", SqlDbType.DateTime, 8, "paragon_datetime");
            m_Adapter.InsertCommand.Parameters.Add("@UserChange", SqlDbType.Int, 4, "user_change");
            m_Adapter.InsertCommand.Parameters.Add("@Pole50", SqlDbType.VarChar, 50, "pole_50");
            m_Adapter.InsertCommand.Parameters.Add("@DateChange", SqlDbType.DateTime, 8, "date_change");
            m_Adapter.InsertCommand.Parameters.Add("@Pole52", SqlDbType.VarChar, 50, "pole_52");
            m_Adapter.InsertCommand.Parameters.Add("@Pole53", SqlDbType.Bit, 1, "pole_53");
            m_Adapter.InsertCommand.Parameters.Add("@Pole54", SqlDbType.Bit, 1, "pole_54");
            m_Adapter.InsertCommand.Parameters.Add("@Pole55", SqlDbType.Bit, 1, "pole_55");
            m_Adapter.InsertCommand.Parameters.Add("@Pole56", SqlDbType.Bit, 1, "pole_56");

            // The insert command also takes the base command's timeout.
            m_Adapter.InsertCommand.CommandTimeout = m_Command.CommandTimeout;
        }

        /// <summary>
        /// Zwraca fakturę o podanym Id lub zgłasza wyjątek EExFaktury ze znacznikiem przekazanego Id.
        /// </summary>
        /// <param name="idFaktury">Id faktury, którą należy zwrócić.</param>
        /// <returns>Wiersz wykazujący istnienie faktury o podanym Id.</returns>
        public DataRow DajFakture(int idFaktury)
        {
            // The finally block restores the standard select and closes the connection on every
            // exit, including when a fill fails or when EExFaktury is thrown below.
            try
            {
                // idFaktury is an int, so it formats as plain digits. For example, 15 yields "...
                // FROM faktury_zakupu WHERE (faktury_zakupu.id = 15)". This command has no timeout
                // set, so it runs with the SqlCommand default.
                m_Adapter.SelectCommand = new SqlCommand(String.Format("{0} WHERE (faktury_zakupu.id = {1})", select, idFaktury), m_Connection);

                // The connection is opened before Fill. Fill leaves an open connection as it found
                // it, so the finally block is what closes it.
                PrzygotujSet();
                // Clear empties every table in the shared DataSet. Without it, Fill would add the
                // new rows to whatever an earlier call left in "Faktury".
                m_DataSet.Clear();
                // On first use, Fill creates the "Faktury" table with the columns of the query; on
                // later calls it reuses that table.
                m_Adapter.Fill(m_DataSet, "Faktury");

                // DajFaktury fills the same table name with a different column set. Clear keeps
                // columns and Fill adds missing ones by default, so after both methods have run
                // the table can hold the columns of both queries, with DBNull in the ones the last
                // query did not return.
                DataRowCollection dataRows = m_DataSet.Tables["Faktury"].Rows;
                DataRow dataRow;

                // Only the first row is used when several match. With no match, the exception
                // message carries the requested id, for example "...Id-zie: 15".
                if (dataRows.Count > 0)
                    dataRow = dataRows[0];
                else
                    throw new BaseClasses.EExFaktury(String.Format("Nie udało się znaleźć faktury o podanym Id-zie: {0}", idFaktury));

                // The row belongs to the shared m_DataSet, and the next call to DajFakture or
                // DajFaktury clears it out of its table. Callers should read what they need before
                // making another query through this object.
                return dataRow;
            }
            finally
            {
                WczytajSetStandardowo();
            }
        }

        /// <summary>
        /// Builds a listing query over fb_pozycje_faktur, adds one AND clause for each active
        /// filter, sorts the result and fills it into the shared "Faktury" table. The returned
        /// DefaultView is a live view of that table, so the next query on this object empties it.
        /// </summary>
        public DataView DajFaktury(BaseClasses.Filters.CFiltrFaktur filtrFaktur)
        {
            #region SQL

            // Only rows with typ_faktury = 2 are listed. The LEFT JOINs keep positions that have
            // no matching invoice or entity, and these show NULL in nazwa, symbol and the other
            // joined columns. When rozliczenia is 0 the netto, VAT and gross values come from the
            // position itself; for any other value netto and gross both show wartosc_nominalna and
            // VAT shows 0. pozostaje and pozostaje_proc are filled only when rozliczenia is 1. For
            // example, a nominal value of 200 with 50 settled gives pozostaje 150, and
            // pozostaje_proc is that remainder divided by the nominal value, cast to numeric(14,
            // 6). The NULL-to-0 CASEs mean ilosc_rat, ilosc_me and progresja are never NULL. The
            // query ends inside its WHERE clause, so every filter below can begin with AND.
            string zapytanieSQL = @"SELECT 
                fp.id,
                p.nazwa,
                f.symbol,
                fp.opis,

                fp.data_wystawienia,
                fp.termin_platnosci,
                fp.data_zaplaty,
                CASE
                    WHEN fp.rozliczenia = 0 THEN fp.wartosc_netto
                    ELSE fp.wartosc_nominalna
                END AS wartosc_netto,
                CASE
                    WHEN fp.rozliczenia = 0 THEN fp.wartosc_vat
                    ELSE 0
                END AS wartosc_vat,
                CASE
                    WHEN fp.rozliczenia = 0 THEN fp.wartosc_brutto
                    ELSE fp.wartosc_nominalna
                END AS wartosc_brutto,
                fp.rozliczenia,
                CASE
                    WHEN fp.rozliczenia = 1 THEN fp.wartosc_nominalna - fp.wartosc_rozliczona
                    ELSE 0
                END AS pozostaje,
                CASE
                    WHEN fp.rozliczenia = 1 THEN CAST((fp.wartosc_nominalna - fp.wartosc_rozliczona) / fp.wartosc_nominalna AS numeric(14, 6))
                    ELSE 0
                END AS pozostaje_proc,
                fp.po_terminie,

                p.terminy_platnosci,
                CASE
                    WHEN fp.kolejnosc_platnosci IS NULL THEN 0
                    ELSE fp.kolejnosc_platnosci
                END AS ilosc_rat,
                CASE
                    WHEN fp.termin_platnosci_zmodyfikowano IS NULL THEN 0
                    ELSE fp.termin_platnosci_zmodyfikowano
                END AS ilosc_me,
                CASE
                    WHEN fp.raty_termin IS NULL THEN 0
                    ELSE fp.raty_termin
                END AS progresja,

                fp.modyfikacja,
                p.ostrzezenie_przed,

                fp.id_zrodla,
                fp.typ_zrodla,
                fp.wystawil,
                fp.podmiot,
                fp.blokada,

                fp.data_utw,
                fp.data_mod
            FROM fb_pozycje_faktur fp
                LEFT JOIN fb_faktury f
                    ON fp.id_faktury = f.id_faktury
                LEFT JOIN podmioty p
                    ON fp.id_podmiotu = p.id_podmiotu
            WHERE fp.typ_faktury = 2";

            #endregion SQL

            #region Filtr

            // Both bounds are inclusive. DateTimeHelper.ToInt turns DataOd and DataDo into
            // integers that are compared directly with fp.data_wystawienia, so that column must
            // hold dates in the same integer form.
            if (filtrFaktur.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                int intDataOd = BaseClasses.Helpers.DateTimeHelper.ToInt(filtrFaktur.DataOd);
                int intDataDo = BaseClasses.Helpers.DateTimeHelper.ToInt(filtrFaktur.DataDo);

                zapytanieSQL += String.Format(@"
                AND (fp.data_wystawienia >= {0})
                AND (fp.data_wystawienia <= {1})", intDataOd, intDataDo);
            }

            if (filtrFaktur.StatusRozliczenie == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                if (filtrFaktur.Rozliczenie == BaseClasses.Enums.Filtr.Rozliczenie.Rozliczone)
                {
                    zapytanieSQL += @"
                ";
                }

                if (filtrFaktur.Rozliczenie == BaseClasses.Enums.Filtr.Rozliczenie.Nierozliczone)
                {
                    zapytanieSQL += @"
                ";
                }
            }

            if (filtrFaktur.StatusTerminowosc == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                int intDzis = BaseClasses.Helpers.DateTimeHelper.ToInt(DateTime.Today);
                if (filtrFaktur.Terminowosc == BaseClasses.Enums.Filtr.Terminowosc.Terminowe)
                {
                    zapytanieSQL += String.Format(@"
                ", intDzis);
                }

                if (filtrFaktur.Terminowosc == BaseClasses.Enums.Filtr.Terminowosc.Przeterminowane)
                {
                    zapytanieSQL += String.Format(@"
                ", intDzis);
                }
            }

            // The contractor filter matches fp.id_podmiotu, while the entity filter below matches
            // the separate column fp.podmiot. The id is written into the SQL text through its
            // string form, so it must render as a valid SQL value.
            if (filtrFaktur.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                zapytanieSQL += @"
                AND fp.id_podmiotu = " + filtrFaktur.IdKontrahenta;
            }

            // The entity id is written into the SQL text the same way as the contractor id above.
            if (filtrFaktur.StatusPodmiot == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                zapytanieSQL += @"
                AND fp.podmiot = " + filtrFaktur.IdPodmiotu;
            }

            // The user filter compares the id with fp.wystawil, which is written into the SQL text
            // the same way.
            if (filtrFaktur.StatusUzytkownik == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                zapytanieSQL += @"
                AND fp.wystawil = " + filtrFaktur.IdUzytkownika;
            }

            // A row counts as unblocked only when blokada is NULL, so any stored value, 0
            // included, lists it as blocked. A Blokada value other than these two adds no
            // condition.
            if (filtrFaktur.StatusBlokada == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                if (filtrFaktur.Blokada == BaseClasses.Enums.Filtr.Blokada.Odblokowane)
                {
                    zapytanieSQL += @"
                AND (fp.blokada IS NULL)";
                }

                if (filtrFaktur.Blokada == BaseClasses.Enums.Filtr.Blokada.Zablokowane)
                {
                    zapytanieSQL += @"
                AND (fp.blokada IS NOT NULL)";
                }
            }
            #endregion Filtr

            #region Sortowanie

            // The ORDER BY has to stay last, after every filter. Sorting by id descending puts the
            // highest ids first.
            zapytanieSQL += @"
            ORDER BY fp.id DESC
            ";

            #endregion Sortowanie


            // The custom select replaces the standard one here, and the finally block below puts
            // the standard one back. No timeout is set on this command, so the SqlCommand default
            // applies.
            m_Adapter.SelectCommand = new SqlCommand(zapytanieSQL, m_Connection);

            try
            {
                PrzygotujSet();
                // The shared DataSet is cleared so that rows from any earlier query do not mix
                // into this listing.
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, "Faktury");

                // The view reflects the shared table, so it changes whenever this object fills
                // "Faktury" again.
                return m_DataSet.Tables["Faktury"].DefaultView;
            }
            finally
            {
                WczytajSetStandardowo();
            }
        }

        /// <summary>
        /// Adds up wartosc_rozliczona over every position whose id_zrodla equals the invoice id and
        /// rounds the sum to two places in SQL. For example, settled rows of 100.25 and 50.5 give
        /// 150.75. When no row matches, SUM returns NULL, and the helper receives that result
        /// together with decimal.Zero and 2.
        /// </summary>
        public decimal IleZaplacono(int idFaktury)
        {
            return BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(
                ExecuteScalar(String.Format("SELECT CAST(SUM(wartosc_rozliczona) AS numeric(14, 2)) FROM fb_pozycje_faktur WHERE (id_zrodla = {0})", idFaktury)),
                decimal.Zero,
                2);
        }

        /// <summary>
        /// Writes a bank statement number onto one row of fb_pozycje_faktur. The row is matched on
        /// that table's own id, not on faktury_zakupu.id.
        /// </summary>
        public void UstawNrWyciaguBankowego(int idFaktury, string nrWyciagu)
        {
            // The statement number goes in as a parameter, while the id is formatted into the SQL
            // text. A null nrWyciagu leaves the parameter without a value, and SQL Server then
            // rejects the statement for a missing parameter.
            SqlParameter[] parametry = new SqlParameter[]
            {
                new SqlParameter("wyciag", nrWyciagu),
            };

            // ExecuteQuery on the base class runs the statement with the given parameters. If the
            // id matches no row, nothing is changed.
            ExecuteQuery(String.Format("UPDATE fb_pozycje_faktur SET wyciag = @wyciag WHERE (id = {0})", idFaktury), parametry);
        }

        /// <summary>
        /// Opens the connection for the fill that follows.
        /// </summary>
        private void PrzygotujSet()
        {
            // Every call here is paired with WczytajSetStandardowo in a finally block, which
            // closes the connection again.
            OpenConnection();
        }

        /// <summary>
        /// Puts back the standard select of the constructor, with its timeout, and closes the
        /// connection.
        /// </summary>
        private void WczytajSetStandardowo()
        {
            // The timeout is set again because a new SqlCommand starts with the default. Until
            // this line runs, the adapter still holds the filtered select of the last query.
            m_Adapter.SelectCommand = new SqlCommand(select, m_Connection) { CommandTimeout = m_Command.CommandTimeout };
            // This closes the connection that PrzygotujSet opened, so the connection is not held
            // open between queries.
            CloseConnection();
        }
    }
}
