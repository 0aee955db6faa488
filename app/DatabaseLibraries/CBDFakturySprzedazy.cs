/*
 * Reads and writes sales invoices in sprzedaz_faktury_sprzedazy_fv through the adapter,
 * connection, command and DataSet inherited from CBDBase. The constructor gives the adapter a
 * SELECT over the whole table and points its UPDATE and INSERT at the stored procedures
 * UpdateFakturaSprzedazyFv and InsertFakturaSprzedazyFv, binding every argument to the row column
 * of the same name. Single-value reads run on m_Command or the base ExecuteScalar helper. Row
 * reads replace the SELECT on the adapter, clear the shared DataSet and refill its table, so each
 * such read throws away the rows an earlier one returned. The invoice, list and id reads run
 * between LockWrite and UnLockWrite, with the unlock in finally.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using System.Windows.Forms;

using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;


namespace DatabaseLibraries
{
    public class CBDFakturySprzedazy : CBDBase
    {
        /// <summary>
        /// Holds the SELECT text set in the constructor; DajFakture and DajFaktury put new SELECT
        /// commands on the adapter without changing this field.
        /// </summary>
        private string m_lastSelectCommand;

        #region Konstruktor
        public CBDFakturySprzedazy() : base()
        {
            // Definition of the SELECT command
            m_lastSelectCommand = "select * from sprzedaz_faktury_sprzedazy_fv";
            m_Adapter.SelectCommand = new SqlCommand(m_lastSelectCommand, m_Connection);
            // Each command copies the timeout of the inherited m_Command, so the SELECT, UPDATE
            // and INSERT set up here share one limit.
            m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

            
            // Definition of the UPDATE command
            StringBuilder sbUpdateCommand = new StringBuilder();

            // The procedure receives its values by position, so the order of names in this text
            // must follow the parameter list of UpdateFakturaSprzedazyFv. The order in which
            // parameters are added below does not matter, since SqlClient matches each added
            // parameter to the text by name.
            sbUpdateCommand.Append("Execute [dbo].[UpdateFakturaSprzedazyFv]");
            sbUpdateCommand.Append("   @fv_id");
            sbUpdateCommand.Append("  ,@fv_numer");
            sbUpdateCommand.Append("  ,@fv_data_sprzedazy");
            sbUpdateCommand.Append("  ,@fv_data_wystawienia");
            sbUpdateCommand.Append("  ,@fv_data_platnosci");
            sbUpdateCommand.Append("  ,@fv_data_kietunek");
            sbUpdateCommand.Append("  ,@fv_kontrahent");
            sbUpdateCommand.Append("  ,@fv_kwota_netto");
            sbUpdateCommand.Append("  ,@fv_VAT");
            sbUpdateCommand.Append("  ,@fv_kwota_brutto");
            sbUpdateCommand.Append("  ,@fv_opis");
            sbUpdateCommand.Append("  ,@fv_sposob_zaplaty");
            sbUpdateCommand.Append("  ,@fv_upust");
            sbUpdateCommand.Append("  ,@fv_upust_procent");
            sbUpdateCommand.Append("  ,@fv_uzytkownik");
            sbUpdateCommand.Append("  ,@fv_podmiot");
            sbUpdateCommand.Append("  ,@fv_pod_nazwa");
            sbUpdateCommand.Append("  ,@fv_pod_nip");
            sbUpdateCommand.Append("  ,@fv_pod_regon");
            sbUpdateCommand.Append("  ,@fv_pod_firma");
            sbUpdateCommand.Append("  ,@fv_pod_miejscowosc");
            sbUpdateCommand.Append("  ,@fv_pod_kod");
            sbUpdateCommand.Append("  ,@fv_pod_ulica");
            sbUpdateCommand.Append("  ,@fv_pod_nr_zewn");
            sbUpdateCommand.Append("  ,@fv_pod_nr_wewn");
            sbUpdateCommand.Append("  ,@fv_pod_kraj");
            sbUpdateCommand.Append("  ,@fv_pod_kier_miejscowosc");
            sbUpdateCommand.Append("  ,@fv_pod_kier_kod");
            sbUpdateCommand.Append("  ,@fv_pod_kier_ulica");
            sbUpdateCommand.Append("  ,@fv_pod_kier_nr_zewn");
            sbUpdateCommand.Append("  ,@fv_pod_kier_nr_wewn");
            sbUpdateCommand.Append("  ,@fv_pod_kier_poczta");
            sbUpdateCommand.Append("  ,@fv_pod_kier_kraj");
            sbUpdateCommand.Append("  ,@fv_pod_post_id");
            sbUpdateCommand.Append("  ,@fv_pod_post_indeks");
            sbUpdateCommand.Append("  ,@fv_pod_post_nazwa");
            sbUpdateCommand.Append("  ,@fv_split_payment");
            sbUpdateCommand.Append("  ,@fv_mechanizm_podzielonej_platnosci");
            sbUpdateCommand.Append("  ,@fv_anulowana");
            sbUpdateCommand.Append("  ,@fv_informacja");
            sbUpdateCommand.Append("  ,@fv_kategoria");
            sbUpdateCommand.Append("  ,@fv_www");
            sbUpdateCommand.Append("  ,@fv_email");
            sbUpdateCommand.Append("  ,@fv_telefon");
            sbUpdateCommand.Append("  ,@fv_fax");
            sbUpdateCommand.Append("  ,@fv_cechy");
            sbUpdateCommand.Append("  ,@fv_ost_modyfikacja");
            sbUpdateCommand.Append("  ,@fv_typ");
            sbUpdateCommand.Append("  ,@fv_numer_z_faktury_korygowanej");
            sbUpdateCommand.Append("  ,@VAT_przyjety_w_calosci");
            sbUpdateCommand.Append("  ,@VAT_nie_przyjety_w_calosci");
            sbUpdateCommand.Append("  ,@VAT_uzyty_w_kraju");
            sbUpdateCommand.Append("  ,@VAT_uzyty_poza_krajem");
            sbUpdateCommand.Append("  ,@VAT_do_odliczenia");
            sbUpdateCommand.Append("  ,@jest_sprzedaz_wysylkowa");
            sbUpdateCommand.Append("  ,@jest_sprzedaz_wysylkowa_do_panstw_UE_w_ramach_OSS");

            // Ustawienie polecenia 
            m_Adapter.UpdateCommand = new SqlCommand(sbUpdateCommand.ToString(), m_Connection);

            // Definition of the UPDATE command parameters
            m_Adapter.UpdateCommand.Parameters.Add("@fv_id", SqlDbType.VarChar, 50, "fv_id");
            // The fourth argument is the source column: when the adapter saves a modified row,
            // each parameter takes the current value of that column from the row. Every @name used
            // in the EXEC text needs a parameter added here, or SQL Server rejects the batch
            // because the variable is not declared.
            m_Adapter.UpdateCommand.Parameters.Add("@fv_numer", SqlDbType.BigInt, 8, "fv_numer");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_numer_z_faktury_korygowanej", SqlDbType.NVarChar, 30, "fv_numer_z_faktury_korygowanej");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_kontrahent", SqlDbType.Int, 4, "fv_kontrahent");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_typ", SqlDbType.Int, 4, "fv_typ");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_podmiot", SqlDbType.Int, 4, "fv_podmiot");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_sposob_zaplaty", SqlDbType.VarChar, 100, "fv_sposob_zaplaty");
            // For fixed-size types such as DateTime (8), Int (4), BigInt (8), Float (8) and Bit
            // (1), the size argument is their byte width and SqlClient ignores it.
            m_Adapter.UpdateCommand.Parameters.Add("@fv_data_sprzedazy", SqlDbType.DateTime, 8, "fv_data_sprzedazy");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_uzytkownik", SqlDbType.Int, 4, "fv_uzytkownik");
            m_Adapter.UpdateCommand.Parameters.Add("@jest_sprzedaz_wysylkowa", SqlDbType.Int, 4, "jest_sprzedaz_wysylkowa");
            m_Adapter.UpdateCommand.Parameters.Add("@jest_sprzedaz_wysylkowa_do_panstw_UE_w_ramach_OSS", SqlDbType.Int, 4, "jest_sprzedaz_wysylkowa_do_panstw_UE_w_ramach_OSS");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_data_wystawienia", SqlDbType.DateTime, 8, "fv_data_wystawienia");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_data_platnosci", SqlDbType.DateTime, 8, "fv_data_platnosci");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_pod_kod", SqlDbType.VarChar, 50, "fv_pod_kod");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_pod_kier_kod", SqlDbType.VarChar, 50, "fv_pod_kier_kod");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_data_kietunek", SqlDbType.DateTime, 8, "fv_data_kietunek");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_pod_kraj", SqlDbType.VarChar, 50, "fv_pod_kraj");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_pod_kier_kraj", SqlDbType.VarChar, 50, "fv_pod_kier_kraj");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_pod_post_id", SqlDbType.Int, 4, "fv_pod_post_id");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_pod_post_indeks", SqlDbType.VarChar, 50, "fv_pod_post_indeks");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_pod_post_nazwa", SqlDbType.VarChar, 60, "fv_pod_post_nazwa");
            // Amounts are bound as Float, so the row values travel to the procedure as
            // double-precision numbers, not as decimal.
            m_Adapter.UpdateCommand.Parameters.Add("@fv_kwota_netto", SqlDbType.Float, 8, "fv_kwota_netto");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_kwota_brutto", SqlDbType.Float, 8, "fv_kwota_brutto");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_VAT", SqlDbType.Float, 8, "fv_VAT");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_upust", SqlDbType.Float, 8, "fv_upust");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_upust_procent", SqlDbType.Int, 4, "fv_upust_procent");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_pod_nazwa", SqlDbType.VarChar, 100, "fv_pod_nazwa");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_pod_nip", SqlDbType.VarChar, 50, "fv_pod_nip");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_pod_regon", SqlDbType.VarChar, 50, "fv_pod_regon");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_pod_firma", SqlDbType.Int, 4, "fv_pod_firma");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_pod_miejscowosc", SqlDbType.VarChar, 100, "fv_pod_miejscowosc");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_pod_ulica", SqlDbType.VarChar, 50, "fv_pod_ulica");
            // For VarChar and NVarChar the size is a character limit, and a longer string in the
            // row is cut to that length before it is sent. For example, a 25-character value in
            // fv_pod_nr_zewn arrives with its first 20 characters.
            m_Adapter.UpdateCommand.Parameters.Add("@fv_pod_nr_zewn", SqlDbType.VarChar, 20, "fv_pod_nr_zewn");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_pod_nr_wewn", SqlDbType.VarChar, 20, "fv_pod_nr_wewn");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_pod_kier_miejscowosc", SqlDbType.VarChar, 100, "fv_pod_kier_miejscowosc");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_pod_kier_ulica", SqlDbType.VarChar, 50, "fv_pod_kier_ulica");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_pod_kier_nr_zewn", SqlDbType.VarChar, 20, "fv_pod_kier_nr_zewn");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_pod_kier_nr_wewn", SqlDbType.VarChar, 20, "fv_pod_kier_nr_wewn");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_pod_kier_poczta", SqlDbType.NVarChar, 100, "fv_pod_kier_poczta");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_split_payment", SqlDbType.Float, 8, "fv_split_payment");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_mechanizm_podzielonej_platnosci", SqlDbType.Int, 4, "fv_mechanizm_podzielonej_platnosci");
            // Bit parameters take the boolean value of the row; a DBNull in the row column is sent
            // as SQL NULL.
            m_Adapter.UpdateCommand.Parameters.Add("@fv_anulowana", SqlDbType.Bit, 1, "fv_anulowana");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_informacja", SqlDbType.VarChar, 2000, "fv_informacja");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_opis", SqlDbType.VarChar, 1000, "fv_opis");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_kategoria", SqlDbType.VarChar, 500, "fv_kategoria");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_cechy", SqlDbType.Int, 4, "fv_cechy");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_www", SqlDbType.VarChar, 1000, "fv_www");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_email", SqlDbType.VarChar, 600, "fv_email");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_telefon", SqlDbType.VarChar, 20, "fv_telefon");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_fax", SqlDbType.VarChar, 20, "fv_fax");
            m_Adapter.UpdateCommand.Parameters.Add("@fv_ost_modyfikacja", SqlDbType.Int, 4, "fv_ost_modyfikacja");

            // In the UPDATE text these five flags come before the two jest_sprzedaz_wysylkowa
            // values, while the INSERT text passes them last; with positional passing, each text
            // has to follow its own procedure.
            m_Adapter.UpdateCommand.Parameters.Add("@VAT_przyjety_w_calosci", SqlDbType.Bit, 1, "VAT_przyjety_w_calosci");
            m_Adapter.UpdateCommand.Parameters.Add("@VAT_nie_przyjety_w_calosci", SqlDbType.Bit, 1, "VAT_nie_przyjety_w_calosci");
            m_Adapter.UpdateCommand.Parameters.Add("@VAT_uzyty_w_kraju", SqlDbType.Bit, 1, "VAT_uzyty_w_kraju");
            m_Adapter.UpdateCommand.Parameters.Add("@VAT_uzyty_poza_krajem", SqlDbType.Bit, 1, "VAT_uzyty_poza_krajem");
            m_Adapter.UpdateCommand.Parameters.Add("@VAT_do_odliczenia", SqlDbType.Bit, 1, "VAT_do_odliczenia");

            m_Adapter.UpdateCommand.CommandTimeout = m_Command.CommandTimeout;

            // Definiowanie polecenia INSERT
            string insertCommand = "Execute [dbo].[InsertFakturaSprzedazyFv] \r\n @fv_id,@fv_numer,@fv_numer_z_faktury_korygowanej,@fv_kontrahent,@fv_typ,@fv_podmiot,@fv_sposob_zaplaty,@fv_data_sprzedazy,@fv_uzytkownik,@jest_sprzedaz_wysylkowa,@jest_sprzedaz_wysylkowa_do_panstw_UE_w_ramach_OSS,@fv_data_wystawienia,@fv_data_platnosci,@fv_pod_kod,@fv_pod_kier_kod,@fv_data_kietunek,@fv_pod_kraj,@fv_pod_kier_kraj,@fv_pod_post_id,@fv_pod_post_indeks,@fv_pod_post_nazwa,@fv_kwota_netto,@fv_kwota_brutto,@fv_VAT,@fv_upust,@fv_upust_procent,@fv_pod_nazwa,@fv_pod_nip,@fv_pod_regon,@fv_pod_firma,@fv_pod_miejscowosc,@fv_pod_ulica,@fv_pod_nr_zewn,@fv_pod_nr_wewn,@fv_pod_kier_miejscowosc,@fv_pod_kier_ulica,@fv_pod_kier_nr_zewn,@fv_pod_kier_nr_wewn,@fv_pod_kier_poczta,@fv_split_payment,@fv_mechanizm_podzielonej_platnosci,@fv_anulowana,@fv_informacja,@fv_opis,@fv_kategoria,@fv_cechy,@fv_www,@fv_email,@fv_telefon,@fv_fax,@fv_ost_modyfikacja \r\n, @VAT_przyjety_w_calosci, \r\n @VAT_nie_przyjety_w_calosci, \r\n @VAT_uzyty_w_kraju, \r\n @VAT_uzyty_poza_krajem, \r\n @VAT_do_odliczenia";
            // Ustawianie poleceń INSERT 
            m_Adapter.InsertCommand = new SqlCommand(insertCommand, m_Connection);

            // Definiowanie parametrów polecenia INSERT
            m_Adapter.InsertCommand.Parameters.Add("@fv_id", SqlDbType.VarChar, 50, "fv_id");
            // The INSERT gets the same names, types, sizes and source columns as the UPDATE, so a
            // change to one column's binding has to be made in both lists. Its EXEC text orders
            // the values differently from the UPDATE text; for example,
            // fv_numer_z_faktury_korygowanej comes third. That order must match the parameter list
            // of InsertFakturaSprzedazyFv.
            m_Adapter.InsertCommand.Parameters.Add("@fv_numer", SqlDbType.BigInt, 8, "fv_numer");
            m_Adapter.InsertCommand.Parameters.Add("@fv_numer_z_faktury_korygowanej", SqlDbType.NVarChar, 30, "fv_numer_z_faktury_korygowanej");
            m_Adapter.InsertCommand.Parameters.Add("@fv_kontrahent", SqlDbType.Int, 4, "fv_kontrahent");
            m_Adapter.InsertCommand.Parameters.Add("@fv_typ", SqlDbType.Int, 4, "fv_typ");
            m_Adapter.InsertCommand.Parameters.Add("@fv_podmiot", SqlDbType.Int, 4, "fv_podmiot");
            m_Adapter.InsertCommand.Parameters.Add("@fv_sposob_zaplaty", SqlDbType.VarChar, 100, "fv_sposob_zaplaty");
            m_Adapter.InsertCommand.Parameters.Add("@fv_data_sprzedazy", SqlDbType.DateTime, 8, "fv_data_sprzedazy");
            m_Adapter.InsertCommand.Parameters.Add("@fv_uzytkownik", SqlDbType.Int, 4, "fv_uzytkownik");
            m_Adapter.InsertCommand.Parameters.Add("@jest_sprzedaz_wysylkowa", SqlDbType.Int, 4, "jest_sprzedaz_wysylkowa");
            m_Adapter.InsertCommand.Parameters.Add("@jest_sprzedaz_wysylkowa_do_panstw_UE_w_ramach_OSS", SqlDbType.Int, 4, "jest_sprzedaz_wysylkowa_do_panstw_UE_w_ramach_OSS");
            m_Adapter.InsertCommand.Parameters.Add("@fv_data_wystawienia", SqlDbType.DateTime, 8, "fv_data_wystawienia");
            m_Adapter.InsertCommand.Parameters.Add("@fv_data_platnosci", SqlDbType.DateTime, 8, "fv_data_platnosci");
            m_Adapter.InsertCommand.Parameters.Add("@fv_pod_kod", SqlDbType.VarChar, 50, "fv_pod_kod");
            m_Adapter.InsertCommand.Parameters.Add("@fv_pod_kier_kod", SqlDbType.VarChar, 50, "fv_pod_kier_kod");
            m_Adapter.InsertCommand.Parameters.Add("@fv_data_kietunek", SqlDbType.DateTime, 8, "fv_data_kietunek");
            m_Adapter.InsertCommand.Parameters.Add("@fv_pod_kraj", SqlDbType.VarChar, 50, "fv_pod_kraj");
            m_Adapter.InsertCommand.Parameters.Add("@fv_pod_kier_kraj", SqlDbType.VarChar, 50, "fv_pod_kier_kraj");
            m_Adapter.InsertCommand.Parameters.Add("@fv_pod_post_id", SqlDbType.Int, 4, "fv_pod_post_id");
            m_Adapter.InsertCommand.Parameters.Add("@fv_pod_post_indeks", SqlDbType.VarChar, 50, "fv_pod_post_indeks");
            m_Adapter.InsertCommand.Parameters.Add("@fv_pod_post_nazwa", SqlDbType.VarChar, 60, "fv_pod_post_nazwa");
            m_Adapter.InsertCommand.Parameters.Add("@fv_kwota_netto", SqlDbType.Float, 8, "fv_kwota_netto");
            m_Adapter.InsertCommand.Parameters.Add("@fv_kwota_brutto", SqlDbType.Float, 8, "fv_kwota_brutto");
            m_Adapter.InsertCommand.Parameters.Add("@fv_VAT", SqlDbType.Float, 8, "fv_VAT");
            m_Adapter.InsertCommand.Parameters.Add("@fv_upust", SqlDbType.Float, 8, "fv_upust");
            m_Adapter.InsertCommand.Parameters.Add("@fv_upust_procent", SqlDbType.Int, 4, "fv_upust_procent");
            m_Adapter.InsertCommand.Parameters.Add("@fv_pod_nazwa", SqlDbType.VarChar, 100, "fv_pod_nazwa");
            m_Adapter.InsertCommand.Parameters.Add("@fv_pod_nip", SqlDbType.VarChar, 50, "fv_pod_nip");
            m_Adapter.InsertCommand.Parameters.Add("@fv_pod_regon", SqlDbType.VarChar, 50, "fv_pod_regon");
            m_Adapter.InsertCommand.Parameters.Add("@fv_pod_firma", SqlDbType.Int, 4, "fv_pod_firma");
            m_Adapter.InsertCommand.Parameters.Add("@fv_pod_miejscowosc", SqlDbType.VarChar, 100, "fv_pod_miejscowosc");
            m_Adapter.InsertCommand.Parameters.Add("@fv_pod_ulica", SqlDbType.VarChar, 50, "fv_pod_ulica");
            m_Adapter.InsertCommand.Parameters.Add("@fv_pod_nr_zewn", SqlDbType.VarChar, 20, "fv_pod_nr_zewn");
            m_Adapter.InsertCommand.Parameters.Add("@fv_pod_nr_wewn", SqlDbType.VarChar, 20, "fv_pod_nr_wewn");
            m_Adapter.InsertCommand.Parameters.Add("@fv_pod_kier_miejscowosc", SqlDbType.VarChar, 100, "fv_pod_kier_miejscowosc");
            m_Adapter.InsertCommand.Parameters.Add("@fv_pod_kier_ulica", SqlDbType.VarChar, 50, "fv_pod_kier_ulica");
            m_Adapter.InsertCommand.Parameters.Add("@fv_pod_kier_nr_zewn", SqlDbType.VarChar, 20, "fv_pod_kier_nr_zewn");
            m_Adapter.InsertCommand.Parameters.Add("@fv_pod_kier_nr_wewn", SqlDbType.VarChar, 20, "fv_pod_kier_nr_wewn");
            m_Adapter.InsertCommand.Parameters.Add("@fv_pod_kier_poczta", SqlDbType.NVarChar, 100, "fv_pod_kier_poczta");
            m_Adapter.InsertCommand.Parameters.Add("@fv_split_payment", SqlDbType.Float, 8, "fv_split_payment");
            m_Adapter.InsertCommand.Parameters.Add("@fv_mechanizm_podzielonej_platnosci", SqlDbType.Int, 4, "fv_mechanizm_podzielonej_platnosci");
            m_Adapter.InsertCommand.Parameters.Add("@fv_anulowana", SqlDbType.Bit, 1, "fv_anulowana");
            m_Adapter.InsertCommand.Parameters.Add("@fv_informacja", SqlDbType.VarChar, 2000, "fv_informacja");
            m_Adapter.InsertCommand.Parameters.Add("@fv_opis", SqlDbType.VarChar, 1000, "fv_opis");
            m_Adapter.InsertCommand.Parameters.Add("@fv_kategoria", SqlDbType.VarChar, 500, "fv_kategoria");
            m_Adapter.InsertCommand.Parameters.Add("@fv_cechy", SqlDbType.Int, 4, "fv_cechy");
            m_Adapter.InsertCommand.Parameters.Add("@fv_www", SqlDbType.VarChar, 1000, "fv_www");
            m_Adapter.InsertCommand.Parameters.Add("@fv_email", SqlDbType.VarChar, 600, "fv_email");
            m_Adapter.InsertCommand.Parameters.Add("@fv_telefon", SqlDbType.VarChar, 20, "fv_telefon");
            m_Adapter.InsertCommand.Parameters.Add("@fv_fax", SqlDbType.VarChar, 20, "fv_fax");
            m_Adapter.InsertCommand.Parameters.Add("@fv_ost_modyfikacja", SqlDbType.Int, 4, "fv_ost_modyfikacja");

            m_Adapter.InsertCommand.Parameters.Add("@VAT_przyjety_w_calosci", SqlDbType.Bit, 1, "VAT_przyjety_w_calosci");
            m_Adapter.InsertCommand.Parameters.Add("@VAT_nie_przyjety_w_calosci", SqlDbType.Bit, 1, "VAT_nie_przyjety_w_calosci");
            m_Adapter.InsertCommand.Parameters.Add("@VAT_uzyty_w_kraju", SqlDbType.Bit, 1, "VAT_uzyty_w_kraju");
            m_Adapter.InsertCommand.Parameters.Add("@VAT_uzyty_poza_krajem", SqlDbType.Bit, 1, "VAT_uzyty_poza_krajem");
            m_Adapter.InsertCommand.Parameters.Add("@VAT_do_odliczenia", SqlDbType.Bit, 1, "VAT_do_odliczenia");

            // With both commands in place, the Update call on the adapter sends rows in Added
            // state to the INSERT procedure and rows in Modified state to the UPDATE procedure.
            m_Adapter.InsertCommand.CommandTimeout = m_Command.CommandTimeout;
        
        }
        #endregion 

        #region Publiczne metody      

        /// <summary>
        /// Reads fv_potwierdzenie_wyslane for one invoice with m_Command. The unboxing cast needs a
        /// non-null bit value: if no row has the id, ExecuteScalar gives null and the cast throws
        /// NullReferenceException. A NULL column gives DBNull and throws InvalidCastException.
        /// </summary>
        public bool CzyWyslanePowierdzenie(int idFaktury)
        {
            try
            {
                // The lock is taken before the shared m_Command text is changed and is released in
                // finally, so a failing query still unlocks.
                LockWrite();
                m_Command.CommandText = string.Format("select fv_potwierdzenie_wyslane from [sprzedaz_faktury_sprzedazy_fv] where [fv_id] = {0}", idFaktury);
                return (bool)m_Command.ExecuteScalar();
            }
            finally
            {
                UnLockWrite();
            }
        }


        /* Pobiera pojedynczy rekord faktury o podanym Id wraz ze wszystkimi kolumnami;
         * gdy faktury nie ma w bazie danych, zgłaszany jest wyjątek EExFaktury */
        public DataRow DajFakture(int idFaktury) /* odczytuje komplet danych faktury */
        {
            try
            {
                // Replaces the SELECT on the adapter for good: later Fill calls through m_Adapter
                // read only this invoice until another method sets a new SELECT.
                m_Adapter.SelectCommand = new SqlCommand(string.Format("select * from sprzedaz_faktury_sprzedazy_fv where fv_id={0}", idFaktury), m_Connection);
                LockWrite();
                // Clearing first leaves only this invoice in the table. The returned row lives in
                // the shared m_DataSet, so the next call that clears it takes the row out of that
                // table.
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, "sprzedaz_faktury_sprzedazy_fv");
                DataRowCollection drcKolumnyReturn = m_DataSet.Tables["sprzedaz_faktury_sprzedazy_fv"].Rows;
                DataRow drWynikMetody;
                if (drcKolumnyReturn.Count > 0)
                {
                    drWynikMetody = drcKolumnyReturn[0];
                }
                else
                {
                    // An id with no row is reported as EExFaktury, not as null, so callers must
                    // handle the exception instead of checking for null.
                    throw new EExFaktury(string.Format("Błąd pobierania faktury o Id - {0}, faktury nie ma w bazie danych.", idFaktury));
                }
                return drWynikMetody;
            }
            finally
            {
                UnLockWrite();
            }

        }//koniec metody DataRow DajFakture(int idFaktury)

        /* Pobiera tabelę faktur według filtrów
         * Parametr: filtrFaktur - obiekt klasy CFiltrFaktur z ustawieniami filtrów
         * 
         * Wynik:
         * dataview "sprzedaz_faktury_sprzedazy_fv" z odfiltrowanymi rekordami */
        public DataView DajFaktury(CFiltrFaktur filtrFaktur)
        {
            // Builds one SELECT from the active parts of the filter; a part whose status is not
            // Aktywny adds nothing.
            string strRecordsFromTable = "select * from sprzedaz_faktury_sprzedazy_fv";
            // Starting from an always-true condition lets every later part be appended as " and
            // ..." without tracking which one comes first. For example, with StatusKontrahent
            // active and IdKontrahenta 7, plus StatusBlokada active with Odblokowane, the text is
            // " where 1=1 and fv_kontrahent = 7 and fv_anulowana = 0 order by fv_data_sprzedazy".
            string strFilter = " where 1=1";
            if (filtrFaktur.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                // Both bounds go through DateTimeHelper.ToInt and are compared with
                // fv_data_sprzedazy as a half-open range. The DataOd value is included, but an
                // invoice whose value equals that of DataDo is left out.
                int iDataOd = (int)DateTimeHelper.ToInt(filtrFaktur.DataOd);
                int iDataDo = (int)DateTimeHelper.ToInt(filtrFaktur.DataDo);
                strFilter = strFilter + " and fv_data_sprzedazy >= " + iDataOd;
                strFilter = strFilter + " and fv_data_sprzedazy < " + iDataDo;
            }
            // Rozliczenie picks one of two conditions on dbo.udfFvToPay: above 0 or exactly 0. A
            // value other than these two adds no condition, even though the status is active.
            if (filtrFaktur.StatusRozliczenie == Filtr.Status.Aktywny)/* filtrowanie według rozliczenia */
            {
                if (filtrFaktur.Rozliczenie == Filtr.Rozliczenie.Nierozliczone)/* filtrowanie faktur niezapłaconych */
                {
                    strFilter = strFilter + " and dbo.udfFvToPay(fv_id) > 0";
                }
                if (filtrFaktur.Rozliczenie == Filtr.Rozliczenie.Rozliczone)/* filtrowanie faktur zapłaconych */
                {
                    strFilter = strFilter + " and dbo.udfFvToPay(fv_id) = 0";
                }

            }
            if (filtrFaktur.StatusTerminowosc == Filtr.Status.Aktywny)
            {
                // Both branches keep only invoices that udfFvToPay says still owe money. A
                // fv_data_platnosci equal to today's value counts as overdue (<=), not as on time
                // (>).
                int iDzis = (int)BaseClasses.Helpers.DateTimeHelper.ToInt(DateTime.Today);
                if (filtrFaktur.Terminowosc == Filtr.Terminowosc.Przeterminowane)/* filtrowanie faktura upłynął termin płatności */
                {
                    strFilter = strFilter + string.Format(" and dbo.udfFvToPay(fv_id) > 0 and fv_data_platnosci <= {0}", iDzis);
                }
                if (filtrFaktur.Terminowosc == Filtr.Terminowosc.Terminowe)/* filtrowanie faktur do zapłaty przed terminem płatności */
                {
                    strFilter = strFilter + string.Format(" and dbo.udfFvToPay(fv_id) > 0 and fv_data_platnosci > {0}", iDzis);
                }
            }
            if (filtrFaktur.StatusKontrahent == Filtr.Status.Aktywny)
            {
                // Each active id narrows the result further. With fv_kontrahent, fv_podmiot and
                // fv_uzytkownik all active, a row must match all three.
                strFilter = strFilter + " and fv_kontrahent = " + filtrFaktur.IdKontrahenta;
            }
            if (filtrFaktur.StatusPodmiot == Filtr.Status.Aktywny)
            {
                strFilter = strFilter + " and fv_podmiot = " + filtrFaktur.IdPodmiotu;
            }

            if (filtrFaktur.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                strFilter = strFilter + " and fv_uzytkownik = " + filtrFaktur.IdUzytkownika;
            }
            if (filtrFaktur.StatusBlokada == Filtr.Status.Aktywny)
            {
                // Zablokowane keeps rows with fv_anulowana 1 and Odblokowane keeps rows with 0;
                // any other value adds nothing.
                if (filtrFaktur.Blokada == Filtr.Blokada.Zablokowane)/* filtrowanie faktur anulowanych */
                {
                    strFilter = strFilter + " and fv_anulowana = 1";
                }
                if (filtrFaktur.Blokada == Filtr.Blokada.Odblokowane)/* filtrowanie faktur nieanulowanych */
                {
                    strFilter = strFilter + " and fv_anulowana = 0";
                }
            }
            // The ordering is appended after every WHERE part, because ORDER BY has to close the
            // statement; rows come in ascending fv_data_sprzedazy.
            strFilter = strFilter + " order by fv_data_sprzedazy";
            
            // The new SELECT is assigned before LockWrite is taken and stays on the adapter after
            // the call, as in DajFakture.
            m_Adapter.SelectCommand = new SqlCommand(strRecordsFromTable + strFilter, m_Connection);
            try
            {
                LockWrite();
                // Clearing drops rows from earlier reads, including a row returned by DajFakture.
                // The DefaultView returned here shows only this filter's result and changes when
                // another read clears the table again.
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, "sprzedaz_faktury_sprzedazy_fv");

                return m_DataSet.Tables["sprzedaz_faktury_sprzedazy_fv"].DefaultView;
            }
            finally
            {
                UnLockWrite();
            }
        }//koniec metody DataView DajFaktury(CFiltrFaktur filtrFaktur)

        /* Pobiera Id kontrahenta dla danej faktury */
        public int DajKontrahentaDoFaktury(int idFaktury)
        {
            try
            {
                LockWrite();
                // Follows the same pattern as CzyWyslanePowierdzenie: the int unboxing throws on a
                // missing invoice (null) or a NULL fv_kontrahent (DBNull).
                m_Command.CommandText = string.Format("select fv_kontrahent from sprzedaz_faktury_sprzedazy_fv where fv_id={0}", idFaktury);
                return (int)m_Command.ExecuteScalar();
            }
            finally
            {
                UnLockWrite();
            }
        }//koniec metody int DajKontrahentaDoFaktury(int idFaktury)
        /* Zwraca kwotę pozostałą do zapłaty */
        public decimal IleDoZaplaty(int idFaktury)
        {
            // Goes through the base ExecuteScalar helper rather than m_Command and takes no
            // LockWrite itself. dbo.udfFvToPay is the same function that DajFaktury compares with
            // 0 for settled invoices and above 0 for unsettled or overdue ones. Its result passes
            // through DataGettingHelper.ToDecimalRounded with 0m and 2 as the other arguments.
            return DataGettingHelper.ToDecimalRounded(ExecuteScalar($"select dbo.udfFvToPay({idFaktury})"), 0m, 2);
        }

        public decimal IleZaplacono(int idFaktury)
        {
            // Has the same shape as IleDoZaplaty, but reads dbo.udfFvPaid for the invoice instead.
            return DataGettingHelper.ToDecimalRounded(ExecuteScalar($"select dbo.udfFvPaid({idFaktury})"), 0m, 2);
        }
        #endregion

    }//koniec klasy CBDFakturySprzedazy
}//koniec namespace DatabaseLibraries
