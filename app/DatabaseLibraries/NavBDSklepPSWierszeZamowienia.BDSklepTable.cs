/*
 * Describes the PS_WierszeZamowienia table of BD_Sklep and returns the rows for one PS_Zamowienia
 * value. DajPozycje wraps DajTabelePozycji, which reads through GetRows. DajWierszeDoZamowienia
 * instead sets the navigator's filter and returns its first page. Each reader resets PageSize to
 * int.MaxValue before querying.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class NavBDSklepPSWierszeZamowienia : BaseNavigable
    {
        public NavBDSklepPSWierszeZamowienia()
            : base("BD_Sklep", "PS_WierszeZamowienia", string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = true;
            AddColumn("PS_WZ_ID_WierszaZamowienia", SqlDbType.Int);
            AddColumn("PS_Zamowienia", SqlDbType.Int);
            AddColumn("IDStatusZamowienia", SqlDbType.Int);
            AddColumn("Unit", SqlDbType.Int);
            AddColumn("InneParametry", SqlDbType.Int);
            AddColumn("PS_Dzialy", SqlDbType.Int);
            AddColumn("ID_WZ_MaterialMagazynu", SqlDbType.Int);
            AddColumn("ID_Transakcji", SqlDbType.Int);
            AddColumn("Nazwa", SqlDbType.NVarChar);
            AddColumn("NazwaElektroniczna", SqlDbType.NVarChar);
            AddColumn("ModelWspolny", SqlDbType.NVarChar);
            AddColumn("PS_WZ_DefaultSymDostawcy", SqlDbType.NVarChar);
            AddColumn("PS_WZ_DefaultModelWaspolny", SqlDbType.NVarChar);
            AddColumn("WZ_PS_ModelWspolny", SqlDbType.NVarChar);

            AddColumn("PS_WZ_DefaultCenaSprzedazy", SqlDbType.Money);
            AddColumn("WZ_DefaultCenaSprzedazy", SqlDbType.Money);
            AddColumn("Vat", SqlDbType.TinyInt);
            AddColumn("Rabat", SqlDbType.Money);
            AddColumn("IdCenyWaluta", SqlDbType.Int);
            AddColumn("IsDeleted", SqlDbType.Bit);
            AddColumn("PSMaterialy", "ID_WZ_MaterialMagazynu", SqlDbType.Int, false, null, null, false);
            AddJoinCondition("IsDeleted", false);
        }

        /// <summary>
        /// OfType&lt;DataRow&gt; turns the untyped Rows collection of DajTabelePozycji's table into
        /// a List&lt;DataRow&gt;.
        /// </summary>
        public List<DataRow> DajPozycje(int idZamowienia)
        {
            return DajTabelePozycji(idZamowienia).Rows.
                OfType<DataRow>().ToList();
        }

        /// <summary>
        /// PageSize is set again because a caller may have changed it after construction. The table
        /// is picked from the returned DataSet by TableName.
        /// </summary>
        public DataTable DajTabelePozycji(int idZamowienia)
        {
            PageSize = int.MaxValue;
            return GetRows("PS_Zamowienia", idZamowienia).Tables[TableName];
        }

        /// <summary>
        /// For id 7 this sets the navigator's filter to "PS_Zamowienia = 7" before fetching the
        /// first page, so the object's filter changes as a side effect of the call.
        /// </summary>
        public DataSet DajWierszeDoZamowienia(int idZamowienia)
        {
            PageSize = int.MaxValue;
            SetFilter(String.Format("PS_Zamowienia = {0}", idZamowienia));
            return FirstPage().DataSet;
        }
    }
}
