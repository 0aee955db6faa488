/*
 * Lists rows of the Zwolnienia table on a single page, with an optional filter on the Widoczny
 * flag.
 */
using System;
using System.Data;
using BaseClasses.Enums;
using BaseClasses.Filters;

namespace DatabaseLibraries
{
    public class NavBDZwolnienia : BaseNavigable
    {
        #region Konstruktory
        public NavBDZwolnienia()
            : base("Zwolnienia", "ID", String.Empty)
        {
            // An Int32.MaxValue PageSize returns every row in one page, and the table is marked as
            // having no delete-flag column.
            PageSize = Int32.MaxValue;
            HasDeleteFlagColumn = false;
            //zdefiniuj tablice
            AddColumn("ID", SqlDbType.Int);
            AddColumn("Symbol", SqlDbType.NVarChar);
            AddColumn("Opis", SqlDbType.NVarChar);
            AddColumn("IDGrupy", SqlDbType.Int);
            AddColumn("Widoczny", SqlDbType.Bit);
        }
        #endregion

        #region Interfejs
        /// <summary>
        /// Unlike the Zlecenia filters, this fragment keeps its leading "and" and passes Widoczny
        /// as a parameter. An inactive filter sends an empty string.
        /// </summary>
        public void SetFilter(CFiltrSlownika filtr)
        {
            ClearUserParameters();
            string warunek = String.Empty;
            if (filtr.StatusWidoczny == Filtr.Status.Aktywny)
            {
                warunek = "and Widoczny=@Widoczny";
                SetUserParameter("Widoczny", filtr.Widoczny);
            }
            base.SetFilter(warunek);
        }
        #endregion
    }
}
