/*
 * Reads the item rows of PZ documents from PZWierszDane_parametrPZ through BaseNavigable. PageSize
 * is raised to int.MaxValue before each read so that a single page holds every row. DajPozycje and
 * DajTabelePozycji fetch one document's rows keyed on PZ, while DajPozycjePZ unions one function
 * call per document and turns the rows into PozycjaPZ objects.
 */
namespace DatabaseLibraries
{
    #region using directives

    using BaseClasses;
    using BaseClasses.Database;
    using BaseClasses.Helpers;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;

    #endregion using directives

    /// <summary>
    /// Model odpowiadający za pobieranie <see cref="DataTable"/> z wierszami dokumentów PZ-WZ.
    /// </summary>
    public class NavBDDokumentPZWiersz : BaseNavigable
    {
        /// <summary>
        /// Inicjalizuje klasę <see cref="NavBDDokumentPZWiersz"/>.
        /// </summary>
        public NavBDDokumentPZWiersz()
            : base ("PZWierszDane_parametrPZ", "PZ", string.Empty)
        {
            this.AddColumn("PZ", SqlDbType.Int);
            this.AddColumn("PZWIERSZE", SqlDbType.Int);
            this.AddColumn("IDTOW", SqlDbType.Int);
            this.AddColumn("KOD", SqlDbType.VarChar);
            this.AddColumn("NAZWA", SqlDbType.NVarChar);
            this.AddColumn("Opis", SqlDbType.VarChar);
            this.AddColumn("PKWIU", SqlDbType.VarChar);
            this.AddColumn("Symbol", SqlDbType.VarChar);
            this.AddColumn("NAZWA_OPTIMA", SqlDbType.NVarChar);
            this.AddColumn("UWAGI", SqlDbType.VarChar);
            this.AddColumn("UWAGI2", SqlDbType.NVarChar);
            this.AddColumn("PZIL_ILOSC", SqlDbType.Float);
            this.AddColumn("REJ_W_NETTO", SqlDbType.Float);
            this.AddColumn("REJ_W_BRUTTO", SqlDbType.Float);
            this.AddColumn("PZS", SqlDbType.SmallInt);
            this.AddColumn("CENA_BRUTTO", SqlDbType.Money);
            this.AddColumn("PH_WARTOSC", SqlDbType.Int);
            this.AddColumn("PDGR_ILOSC", SqlDbType.Float);
            this.AddColumn("REJ_W_WART", SqlDbType.Float);
            this.AddColumn("DATAWAZN", SqlDbType.DateTime);
            this.AddColumn("PZIL_STAWKA", SqlDbType.Int);
            this.AddColumn("PZIL_FLAGARKP", SqlDbType.Bit);
            this.AddColumn("IDPZBP", SqlDbType.VarChar);
        }

        /// <summary>
        /// Pobiera pozycje dokumentu PZ o podanym id.
        /// </summary>
        /// <param name="idPZ">Id dokumentu PZ</param>
        /// <returns>Lista pozycji</returns>
        public List<DataRow> DajPozycje(int idPZ)
        {
            PageSize = int.MaxValue;
            return DajTabelePozycji(idPZ).Rows.OfType<DataRow>().ToList();
        }

        /// <summary>
        /// For ids 7 and 8 the text becomes "SELECT TOP(5) ... PZWierszDane_parametrPZ(7,...) ...
        /// UNION SELECT TOP(5) ... (8,...)". That gives at most five non-null PZWIERSZE per
        /// document, and UNION drops duplicate values. An empty sequence runs no query and returns
        /// an empty list.
        /// </summary>
        public List<PozycjaPZ> DajPozycjePZ(IEnumerable<int> idPZ)
        {
            PageSize = int.MaxValue;

            if ( idPZ.Any() )
            {
                const string cPozycjePZQueryFormatBazowyV2 = " SELECT TOP(5) p2.PZWIERSZE FROM PZWierszDane_parametrPZ({0},-1,null,null,0,null,null,null,1) as p2 WHERE p2.PZWIERSZE IS NOT NULL ";

                StringBuilder builder = new StringBuilder();

                foreach ( int id in idPZ )
                {
                    if ( builder.Length > 0 )
                    {
                        builder.Append( " UNION " );
                    }

                    builder.AppendFormat( cPozycjePZQueryFormatBazowyV2, id );
                }

                string unions = builder.ToString();

                // Substring drops the last character of the union text, which is the trailing
                // space of the format, and the result is wrapped as the derived table p1 in the
                // FROM clause passed to SetFilter before FirstPage reads it.
                SetFilter( string.Format( " FROM ({0}) as p1 ", unions.Substring( 0, unions.Length - 1 ) ) );

                return FirstPage().Rows.OfType<DataRow>().Select( PozycjaPZ.UtworzDokument ).ToList();
            }

            return new List<PozycjaPZ>();
        }
        /// <summary>
        /// Pobiera <see cref="DataTable"/> pozycji z dokumentu PZ o podanym id.
        /// </summary>
        /// <param name="idPZ">Id dokumentu PZ</param>
        /// <returns>Pozycje</returns>
        public DataTable DajTabelePozycji(int idPZ)
        {
            PageSize = int.MaxValue;
            // GetRows matches on the PZ column, so every item row of the document comes back in
            // one table under TableName.
            return GetRows("PZ", idPZ).Tables[TableName];
        }
    }
}
