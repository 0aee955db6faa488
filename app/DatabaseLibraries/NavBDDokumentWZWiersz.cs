/*
 * Reads the lines of WZ documents from the view v_DokumentyWZWiersze. Lines come back as raw
 * DataRows or a DataTable for one document, or as PozycjaWZ objects for several documents at once.
 * The constructor registers each column with its SQL type. Every query method first lifts PageSize
 * to int.MaxValue, so one page holds the whole result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using BaseClasses.Database;

namespace DatabaseLibraries
{
    public class NavBDDokumentWZWiersz : BaseNavigable
    {
        #region Konstruktory

        /// <summary>
        /// Binds to the view with DWZ_DWZId as the key column. DWZ_DWId links a line to its
        /// document and is the column every lookup here filters on.
        /// </summary>
        public NavBDDokumentWZWiersz()
            : base(
                "v_DokumentyWZWiersze"
                , "DWZ_DWZId"
                , string.Empty
                )
        {
            AddColumn("DWZ_DWZId", SqlDbType.Int);
            AddColumn("DWZ_DWId", SqlDbType.Int);
            AddColumn("DWZ_ZDTId", SqlDbType.Int);
            AddColumn("DWZ_Indeks", SqlDbType.VarChar);
            AddColumn("DWZ_Nazwa", SqlDbType.NVarChar);
            AddColumn("DWZ_NumerKatalogowy", SqlDbType.VarChar);
            AddColumn("DWZ_KodPaskowy", SqlDbType.VarChar);
            AddColumn("DWZ_PrzelicznikUtw1", SqlDbType.VarChar);
            AddColumn("DWZ_JM", SqlDbType.NVarChar);
            AddColumn("DWZ_PrzelicznikUtw2", SqlDbType.VarChar);
            AddColumn("DWZ_JM2", SqlDbType.NVarChar);
            AddColumn("DWZ_StawkaVAT", SqlDbType.Float);
            AddColumn("DWZ_Ilosc", SqlDbType.Float);
            AddColumn("DWZ_Ilosc2", SqlDbType.Float);
            AddColumn("DWZ_RodzajRabatu", SqlDbType.SmallInt);
            AddColumn("DWZ_CenaSkupu", SqlDbType.Money);
            AddColumn("DWZ_CennikCenId", SqlDbType.Int);
            AddColumn("DWZ_PozostaleKoszty", SqlDbType.Float);
            AddColumn("DWZ_WartoscRabatu", SqlDbType.Float);
            AddColumn("DWZ_DataWaznosci", SqlDbType.DateTime);
            AddColumn("DWZ_MagId", SqlDbType.Int);
            AddColumn("DWZ_Edytowana", SqlDbType.Bit);
            AddColumn("DWZ_Uwagi", SqlDbType.VarChar);

        }
        #endregion


        #region Metody
        /// <summary>
        /// Returns the same rows as DajTabelePozycji, copied into a list.
        /// </summary>
        public List<DataRow> DajPozycje(int idWZ)
        {
            PageSize = int.MaxValue;
            return DajTabelePozycji(idWZ).Rows.OfType<DataRow>().ToList();
        }

        public List<PozycjaWZ> DajPozycjeWZ(IEnumerable<int> idWZ)
        {
            PageSize = int.MaxValue;

            // With no ids the method returns an empty list and runs no query, so an empty IN () is
            // never built.
            if (idWZ.Any())
            {
                StringBuilder zapytanie = new StringBuilder();

                foreach (int id in idWZ)
                {
                    zapytanie.AppendFormat("{0},", id);
                }

                // Each id was written with a trailing comma, so the last character is cut. For
                // example, ids 5 and 7 give "5,7," and then the filter DWZ_DWId IN (5,7).
                string bufor = zapytanie.ToString();
                SetFilter(string.Format(" DWZ_DWId IN ({0}) ", bufor.Substring(0, bufor.Length - 1)));

                // Each row of the single unbounded page is turned into a PozycjaWZ by
                // UtworzDokument.
                return FirstPage().Rows.OfType<DataRow>().Select(PozycjaWZ.UtworzDokument).ToList();
            }

            return new List<PozycjaWZ>();
        }

        public DataTable DajTabelePozycji(int idWZ)
        {
            PageSize = int.MaxValue;
            return GetRows("DWZ_DWId", idWZ).Tables[TableName];
        }
        #endregion
    }
}
