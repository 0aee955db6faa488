/*
 * Maps the BDFakZalFakturaKoncowaPozycjeZamowienia table onto BaseNavigable by declaring its key
 * and column types. It then reads the order-position rows linked to one final invoice through the
 * PziIdDokFinale GUID. DajTabelePozycji fetches those rows as a DataTable, and DajPozycje copies
 * that table's rows into a List of DataRow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    public class NavBDFakZalFakturaKoncowaPozycjeZamowienia : BaseNavigable
    {
        #region Konstruktory

        public NavBDFakZalFakturaKoncowaPozycjeZamowienia() : base("BDFakZalFakturaKoncowaPozycjeZamowienia", "PziIdentyfikator", string.Empty)
        {
            PageSize = int.MaxValue;

            AddColumn("PziIdentyfikator", SqlDbType.Int);
            AddColumn("PziIdDokFinale", SqlDbType.UniqueIdentifier);
            AddColumn("PziIdFiskal", SqlDbType.Int);
            AddColumn("PziIdGRTwr", SqlDbType.Int);
            AddColumn("PziIdMag", SqlDbType.Int);
            AddColumn("PziIdWalutyKsiegowej", SqlDbType.Int);
            AddColumn("PziKatalog_67_PodgrupaDc", SqlDbType.Int);
            AddColumn("PziKatalog_67_PodgrupaKod", SqlDbType.NVarChar);
            AddColumn("PziKatalog_67_PodgrupaNazwa", SqlDbType.NVarChar);
            AddColumn("PziKatalog_API_GRUPY_ASORTYMENTOW_TW", SqlDbType.NVarChar);
            AddColumn("PziKatalog_PZS_IdGruType", SqlDbType.NVarChar);
            // Of the Zrodlo source fields, only this identifier is declared as VarChar, while the
            // other two are NVarChar.
            AddColumn("PziKatalog_PZS_Zrodlo_GuIdentyfikator", SqlDbType.VarChar);
            AddColumn("PziKatalog_PZS_Zrodlo_GuPan", SqlDbType.NVarChar);
            AddColumn("PziKatalog_PZS_Zrodlo_GuTyp", SqlDbType.NVarChar);
            AddColumn("PziPdRabatProcent", SqlDbType.Decimal);
            AddColumn("PziPdRabatKwota", SqlDbType.Decimal);
            AddColumn("PziPdRabatTyp", SqlDbType.SmallInt);
            AddColumn("PziPdWartoscPoRabacie", SqlDbType.Decimal);
            AddColumn("PziPdIdPozycji", SqlDbType.Int);
        }

        #endregion

        /// <summary>
        /// Pobiera pozycje faktury PE/PF.
        /// </summary>
        /// <param name="guidFakturyKoncowej">Guid Faktury KoĹ„cowej</param>
        /// <returns>Lista DataRowÂ â€” pojedyncza pozycja faktury PE/PF</returns>
        public List<DataRow> DajPozycje(Guid guidFakturyKoncowej) => DajTabelePozycji(guidFakturyKoncowej).Rows.OfType<DataRow>().ToList();

        /// <summary>
        /// PageSize is set again here, not only in the constructor, so a value changed elsewhere on
        /// this instance does not cap the fetch. GetRows is given the column name and the GUID to
        /// match, and the table named TableName is taken from the Tables of its result.
        /// </summary>
        public DataTable DajTabelePozycji(Guid guidFakturyKoncowej)
        {
            PageSize = int.MaxValue;
            return GetRows("PziIdDokFinale", guidFakturyKoncowej).Tables[TableName];
        }
    }
}
