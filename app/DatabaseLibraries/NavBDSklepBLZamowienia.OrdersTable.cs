/*
 * Maps the orders table, joined to status, cash register and invoice tables, and offers the
 * queries and updates that tie orders to their sales documents. An order is found by its OrderID
 * or by the GUID text stored in nrofertybaselinker. DajNoweZamowienie creates an order row under a
 * fresh GUID and then reads it back through that GUID. The Ustaw methods write a document id or a
 * bit flag into one order with a direct UPDATE. The UsunPowiazanie methods clear a document id
 * from every order that holds it. SetFilter builds the WHERE and ORDER BY text that later page
 * reads use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

namespace DatabaseLibraries
{
    public class NavBDSklepBLZamowienia : BaseNavigable
    {
        public NavBDSklepBLZamowienia()
            : base("orders", "OrderID", string.Empty)
        {
            HasDeleteFlagColumn = true;
            AddColumn("OrderID", SqlDbType.Int, false, null, null);
            AddColumn("IdImportu", SqlDbType.Int, false, null, null);
            AddColumn("PodmiotID", SqlDbType.Int, false, null, null);
            AddColumn("KontrahentID", SqlDbType.Int, false, null, null);
            AddColumn("OrderPID", SqlDbType.Int, false, null, null);
            AddColumn("Orders_Statuses_HistoryPID", SqlDbType.Int, false, null, null);
            AddColumn("kasa_id", SqlDbType.Int, false, null, null);
            AddColumn("rabat_id", SqlDbType.Int, false, null, null);
            AddColumn("p_fv", SqlDbType.Int, false, null, null);
            AddColumn("p_paragon", SqlDbType.Int, false, null, null);
            AddColumn("p_zamowienie", SqlDbType.Int, false, null, null);
            AddColumn("p_proforma", SqlDbType.Int, false, null, null);
            AddColumn("czy_wz", SqlDbType.Bit, false, null, null);
            AddColumn("ImportStart", SqlDbType.Bit, false, null, null);
            AddColumn("nrofertybaselinker", SqlDbType.NVarChar, false, null, null);
            AddColumn("date", SqlDbType.DateTime, false, null, null);
            AddColumn("lastupdate", SqlDbType.NVarChar, false, null, null);
            AddColumn("t_wystawienia", SqlDbType.NVarChar, false, null, null);
            AddColumn("typ_zaplaty", SqlDbType.NVarChar, false, null, null);
            AddColumn("tp_klienta", SqlDbType.NVarChar, false, null, null);
            AddColumn("idp_klienta", SqlDbType.BigInt, false, null, null);
            AddColumn("typ_osoby", SqlDbType.NVarChar, false, null, null);
            AddColumn("doplata", SqlDbType.Money, false, null, null);
            AddColumn("zaliczka", SqlDbType.Money, false, null, null);
            AddColumn("Shipping_Cost", SqlDbType.Money, false, null, null);
            AddColumn("OrdersCurrencySymbol", SqlDbType.NVarChar, false, null, null);
            AddColumn("uwagi", SqlDbType.Money, true, null, null);

            AddColumn("procent_rabatu", SqlDbType.Int, false, null, null);
            AddColumn("rabat_tytul", SqlDbType.NVarChar, false, null, null);
            AddColumn("teryt_wysylki", SqlDbType.NVarChar, false, null, null);
            AddColumn("data_skana", SqlDbType.DateTime, false, null, null);
            AddColumn("PS_Username_Email", SqlDbType.NVarChar, false, null, null);
            AddColumn("PS_Username_Name", SqlDbType.NVarChar, false, null, null);
            AddColumn("PS_Username_Surname", SqlDbType.NVarChar, false, null, null);
            AddColumn("PS_CompanyID", SqlDbType.VarChar, false, null, null);
            AddColumn("PS_TaxIdentificationNumber", SqlDbType.VarChar, false, null, null);
            AddColumn("PS_CompanyName", SqlDbType.VarChar, false, null, null);
            AddColumn("czy_fv", SqlDbType.Bit, false, null, null);
            AddColumn("czy_paragon", SqlDbType.Bit, false, null, null);
            AddColumn("czy_zam", SqlDbType.Bit, false, null, null);
            AddColumn("czy_proforma", SqlDbType.Bit, false, null, null);
            AddColumn("importDone", SqlDbType.Bit, false, null, null);
            AddColumn("deleteflag", SqlDbType.Bit, false, null, null);
            AddColumn("aktywnosc", SqlDbType.UniqueIdentifier, false, null, null);

            // Columns given with a leading table name come from the tables that the join
            // conditions below connect to orders.
            AddColumn("Order_Status_Management_Status", "statPID", SqlDbType.Int, false, null, null, false);
            AddColumn("Order_Status_Management_Status", "Color", SqlDbType.VarChar, false, null, null, false);
            AddColumn("Order_Status_Management_Status", "statusColor", SqlDbType.VarChar, false, null, null, false);
            AddColumn("Name", SqlDbType.NVarChar, true, null, "PS_Statuses_Status");
            AddColumn("Orders_Invoices", "KontrahentID", SqlDbType.Int, false, null, null, false);
            AddColumn("Orders_Invoices", "invoice_fullnumber", SqlDbType.VarChar, false, null, null, false);
            AddColumn("Orders_Invoices", "date_registration", SqlDbType.VarChar, false, null, null, false);
            AddColumn("Orders_Invoices", "Orders_Invoices_StatusPID", SqlDbType.VarChar, false, null, null, false);
            AddColumn("Orders_Invoices_Status", "DateCreated", SqlDbType.VarChar, false, null, null, false);
            AddColumn("Order_Invoice_Management_Status", "Order_Invoice_ManagementPID", SqlDbType.VarChar, false, null, null, false);
            AddColumn("Order_Invoice_Management_Status", "Name", SqlDbType.VarChar, false, null, null, false);
            AddColumn("Order_Invoice_Management_Status", "DateChanged", SqlDbType.VarChar, false, null, null, false);

            AddJoinCondition("orders.kasa_id = cash_registers.kasa_id", false);
            AddJoinCondition("orders.statPID = PS_StatusOrders.PS_StatusOrdersID", false);
            AddJoinCondition("PS_StatusOrders.statPID = Order_Status_Management_Status.statPID", false);
            AddJoinCondition("orders.OrderID = Orders_Invoices.OrderID", false);
            AddJoinCondition("Orders_Invoices.Orders_InvoicesPID = Orders_Invoices_Status.Orders_InvoicesPID", false);
            AddJoinCondition("Orders_Invoices_Status.Order_Invoice_ManagementPID = Order_Invoice_Management_Status.Order_Invoice_ManagementPID", false);
        }

        public int DajIdZamowienia(string guid)
        {
            // Single quotes in the GUID are doubled so they stay inside the SQL literal; the CI_AS
            // collation makes the match ignore case.
            var id = ExecuteScalar($"SELECT [OrderID] FROM [Orders] WITH (NOLOCK) WHERE [nrofertybaselinker] = '{guid?.Replace("'", "''")}' COLLATE SQL_Latin1_General_CP1250_CI_AS");

            // A missing order comes back as DBNull, and the method throws rather than return an
            // id.
            if (id == DBNull.Value)
            {
                throw new ApplicationException("Nie znaleziono w bazie danych numeru faktury!");
            }

            return DataGettingHelper.ToInt(id);
        }

        public DataRow DajNoweZamowienie(int idPodmiotu)
        {
            // The "B" format wraps the GUID in braces, and ToUpper fixes the letter case of the
            // stored text.
            string guid = Guid.NewGuid().ToString("B").ToUpper();

            DataSet ds = GetEmptyDataSet();
            DataRow newRow = ds.Tables[0].NewRow();
            newRow["PodmiotID"] = idPodmiotu;
            newRow["nrofertybaselinker"] = guid;
            // All document flags start as false, so a new order is linked to no invoice, receipt,
            // order document or pro forma yet.
            newRow["aktywnosc"] = Numeracja.LINIA_GLOWNA;
            newRow["czy_fv"] = false;
            newRow["czy_paragon"] = false;
            newRow["czy_zam"] = false;
            newRow["deleteflag"] = false;
            newRow["czy_proforma"] = false;
            newRow["importDone"] = false;

            ds.Tables[0].Rows.Add(newRow);
            UpdateData();
            // The GUID written above is the key used to find the row again once UpdateData has
            // run, so the caller gets the row as the database returns it.
            return DajZamowienie(guid);
        }

        public DataTable DajZamowienieDoFaktury(int idFaktury)
        {
            // The page size is lifted so that every order linked to the invoice is returned, not
            // just one page.
            PageSize = int.MaxValue;
            return GetRowsWithWhereConditionApplied("p_fv", idFaktury).Tables[TableName];
        }

        public List<CZamowieniePS> DajZamowieniaPrzypisaneDoFaktury(int idFaktury)
        {
            // Each order row linked to the invoice becomes a CZamowieniePS; when no order points
            // at the invoice the list is empty.
            return DajZamowienieDoFaktury(idFaktury).Rows.Cast<DataRow>().Select(row => CZamowieniePS.UtworzDokument(row)).ToList();
        }

        public DataRow DajZamowienie(string zamowienieGuid)
        {
            // Rows[0] throws when no order has this GUID, so the caller must be sure it exists.
            return GetRow("nrofertybaselinker", zamowienieGuid).Tables[TableName].Rows[0];
        }

        public DataRow DajZamowienie(int idZamowienia)
        {
            // Like the GUID overload, this throws when no row has the given OrderID.
            return GetRow(idZamowienia).Tables[TableName].Rows[0];
        }

        public DataRow DajZamowienieDlaBaseLinkerId(int baseLinkerId)
        {
            // Unlike the two DajZamowienie overloads, this returns null when no row matches
            // instead of throwing.
            return GetRow("OrderID_P", baseLinkerId).Tables[TableName].Rows.Cast<DataRow>().FirstOrDefault();
        }

        public void SetFilter(CFiltrZamowienSklepuBL filtr)
        {
            ClearUserParameters();
            string queryString = string.Empty;
            // The date filter and the deleteflag = 0 condition are added together, so with an
            // inactive date filter deleted orders are not excluded.
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                SetUserParameter("@DATA_OD", filtr.DataOd);
                // One day is added to DataDo and compared with <, so a DataDo at midnight still
                // takes in every order placed on that day.
                SetUserParameter("@DATA_DO", filtr.DataDo.AddDays(1));
                queryString = queryString + "WHERE (orders.date >= @DATA_OD) AND (orders.date < @DATA_DO)  ";
                queryString = queryString + "AND (orders.deleteflag = 0)";
            }

            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                // Each further condition starts with AND, which assumes a WHERE came first; the
                // step below supplies one when it did not.
                queryString = queryString + " AND orders.KontrahentID = " + filtr.IdKontrahenta;
            }

            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                queryString = queryString + " AND orders.PodmiotID = " + filtr.IdPodmiotu;
            }

            queryString += " ORDER BY orders.date";
            queryString = queryString.Trim().Replace("  AND", "   AND");
            // Worked example: date filter off, contractor filter on with id 5 gives " AND
            // orders.KontrahentID = 5 ORDER BY orders.date". After Trim it starts with AND, and
            // that word is swapped for WHERE. With every filter off only "ORDER BY orders.date" is
            // left.
            if (queryString.StartsWith("AND"))
            {
                queryString = "WHERE" + queryString.Substring(3);
            }

            base.SetFilter(queryString);
        }

        public void UstawNumerFaktury(int idZamowienia, int idFaktury)
        {
            // The order row is picked by its ORDERID, and the invoice id is stored in P_FV;
            // DajZamowienieDoFaktury reads orders back through that column.
            ExecuteQuery($"UPDATE [dbo].[ORDERS] SET [P_FV] = {idFaktury} WHERE [ORDERID] = {idZamowienia}");
        }

        public void UstawNumerProformy(int idZamowienia, int idProformy)
        {
            ExecuteQuery($"UPDATE [dbo].[ORDERS] SET [P_PROFORMA] = {idProformy} WHERE [ORDERID] = {idZamowienia}");
        }

        public void UstawNumerRachunku(int idZamowienia, int idRachunku)
        {
            ExecuteQuery($"UPDATE [dbo].[ORDERS] SET [P_PARAGON] = {idRachunku} WHERE [ORDERID] = {idZamowienia}");
        }

        public void UstawNumerZamowienia(int idZamowieniaPS, int idZamowienia)
        {
            // Argument order matters: the first argument picks the order row and the second is the
            // value written to P_ZAMOWIENIE.
            ExecuteQuery($"UPDATE [dbo].[ORDERS] SET [P_ZAMOWIENIE] = {idZamowienia} WHERE [ORDERID] = {idZamowieniaPS}");
        }

        public void UstawPoleBitowe(int idZamowienia, string nazwaPola, bool wartosc)
        {
            // The column name is placed in brackets with each ] doubled, and the flag is written
            // as the literal 1 or 0.
            if (wartosc)
            {
                ExecuteQuery($"UPDATE [dbo].[ORDERS] SET [{nazwaPola?.Replace("]", "]]")}] = 1 WHERE [ORDERID] = {idZamowienia}");
            }
            else
            {
                ExecuteQuery($"UPDATE [dbo].[ORDERS] SET [{nazwaPola?.Replace("]", "]]")}] = 0 WHERE [ORDERID] = {idZamowienia}");
            }
        }

        public void UsunPowiazanieDoFaktury(int idFaktury)
        {
            // Clears the link on every order that points at this invoice, not on one order only;
            // the three methods below do the same for their own columns.
            ExecuteQuery($"UPDATE [dbo].[ORDERS] SET [p_fv] = NULL WHERE [p_fv] = {idFaktury};");
        }

        public void UsunPowiazanieDoProformy(int idProformy)
        {
            ExecuteQuery($"UPDATE [dbo].[ORDERS] SET [p_proforma] = NULL WHERE [p_proforma] = {idProformy};");
        }

        public void UsunPowiazanieDoRachunku(int idRachunku)
        {
            ExecuteQuery($"UPDATE [dbo].[ORDERS] SET [p_paragon] = NULL WHERE [p_paragon] = {idRachunku};");
        }

        public void UsunPowiazanieZamowienia(int idZamowienia)
        {
            ExecuteQuery($"UPDATE [dbo].[ORDERS] SET [p_zamowienie] = NULL WHERE [p_zamowienie] = {idZamowienia};");
        }
    }
}
