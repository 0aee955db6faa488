/*
 * Maps the data-recipients table, with each row holding a contractor id, the date data was shared,
 * a recipient name and an e-mail, and lets the list be filtered by contractor.
 */
using System;
using System.Data;

using BaseClasses.Consts;
using BaseClasses.Filters;
using BaseClasses.Enums;

namespace DatabaseLibraries
{
	public class NavBDOdbiorcyDanych : BaseNavigable
	{
		#region Konstruktory 
		public NavBDOdbiorcyDanych() : base(Nazwy.TABELA_ODBIORCY_DANYCH, Nazwy.ID_TABELA_NOTY_KSIEGOWE, string.Empty)
		{
			AddColumn(Nazwy.ID_TABELA_NOTY_KSIEGOWE, SqlDbType.Int);
			AddColumn(Nazwy.KOLUMNA_ID_KONTRAHENTA, SqlDbType.Int);
			AddColumn(Nazwy.KOLUMNA_DATA_UDOSTEPNIENIA, SqlDbType.DateTime);
			AddColumn(Nazwy.KOLUMNA_NAZWA_ODBIORCA, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_EMAIL, SqlDbType.NVarChar);
			// This table is registered as having no delete-flag column.
			HasDeleteFlagColumn = false;
		}

		#endregion
		#region Publiczne
        /// <summary>
        ///  Ustawia warunek na odbiorców danych wg id podmiotu.
        /// </summary>
        /// <param name="idKontrahenta"></param>
        public void SetFilter(Int32 idKontrahenta)
        {
            // The contractor id is formatted into a ready condition from the query constants, then
            // passed to the inherited string overload.
            String sWarunek = String.Format(Query.OdbiorcaDanych.POBIERZ_WG_ID_KONTRAHENTA, idKontrahenta);
            SetFilter(sWarunek);
        }
        #endregion
    }
}
