/*
 * Maps the RejestrVatDokumentZakupuPozycja table for the BaseNavigable data layer and reads the
 * item rows that belong to one VAT purchase document. The constructor registers the table name,
 * the Id key and each column with its SQL type. DajTabelePozycji then narrows the shared filter to
 * one IdDokumentuVat value and loads all matching rows.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;

#endregion

namespace DatabaseLibraries
{
    #region NavBDRejestrVatDokumentZakupuPozycja

    public class NavBDRejestrVatDokumentZakupuPozycja : BaseNavigable
	{
		public NavBDRejestrVatDokumentZakupuPozycja()
			: base(
                    "RejestrVatDokumentZakupuPozycja"
                    , "Id"
                    , string.Empty
                  )
        {
			HasDeleteFlagColumn = false;
			AddColumn("Id", SqlDbType.Int, false, null, null);
			AddColumn("IdGrupy", SqlDbType.UniqueIdentifier, false, null, null);
			AddColumn("IdWyroznika", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("Stawka", SqlDbType.Int, false, null, null);
            AddColumn("OpisRejestruPozycji", SqlDbType.NVarChar, false, null, null);
            AddColumn("DodatkoweInformacje", SqlDbType.NVarChar, false, null, null);
            AddColumn("WartoscBruttoPozycji", SqlDbType.Money, false, null, null);
            AddColumn("WartoscNettoPozycji", SqlDbType.Money, false, null, null);
            AddColumn("WartoscVatPozycji", SqlDbType.Money, false, null, null);
            AddColumn("WartoscKoszskwBruttoPozycji", SqlDbType.Money, false, null, null);
            AddColumn("WartoscKoszskwNettoPozycji", SqlDbType.Money, false, null, null);
            AddColumn("WartoscKoszskwVatPozycji", SqlDbType.Money, false, null, null);
            AddColumn("CzyPozycjaZKosztem", SqlDbType.Bit, false, null, null);
            AddColumn("NazwaWalutyDokumentu", SqlDbType.NVarChar, false, null, null);
            AddColumn("IdDokumentuVat", SqlDbType.UniqueIdentifier, false, null, null);
		}

        public DataTable DajTabelePozycji(Guid guidDokumentu)
        {
            // User parameters are cleared first so that a parameter left from an earlier filter on
            // this instance is not sent with the new one. The filter then refers to the document
            // by the @guid parameter rather than by formatted text, so the guid never becomes part
            // of the SQL string.
            ClearUserParameters();
            SetUserParameter("guid", guidDokumentu);
            SetFilter(TableName + ".IdDokumentuVat=@guid");
            return AllDataTable();
        }
    }

    #endregion
}
