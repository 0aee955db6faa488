/*
 * Builds stock movement histories and per-position price values from the warehouse record tables,
 * running raw SQL through the connection, adapter and DataSet inherited from the base class. The
 * two history methods fetch records ordered by material and effective date. They then walk the
 * rows once to add a rounded running balance, and the date-range variant also adds an incoming or
 * outgoing tag. Two typed wrappers turn those rows into PozycjaHistoriiTowaru objects. The two
 * document-position methods fill tables and pass each one to a private routine that appends
 * computed price columns. Every query method returns the same shared m_DataSet, so each call
 * clears what the previous call returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
  /// <summary>
  /// Declares no fields of its own; every query uses m_Connection, m_Command, m_Adapter and
  /// m_DataSet, which are declared outside this file.
  /// </summary>
  public class CBDObliczeniaMagazynowe : CBDBase
  {
    #region Konstruktor
    
    public CBDObliczeniaMagazynowe()
    {
    }

    #endregion

    #region Metody publiczne
    
    /// <summary>
    /// Metoda pobierajaca obliczenia magazynowe dla wybranego materialu
    /// </summary>
    /// <param name="idMaterialu"></param>
    /// <param name="idMagazynu"></param>
    /// <returns></returns>
    public DataSet DajHistorieMaterialu( int idMaterialu, int? idMagazynu )
    {
      try
      {
        // The finally block closes the connection even when the query or the balance loop throws,
        // so callers never have to close it.
        OpenConnection();
        // Clear removes the rows of every table but keeps their columns, so a StanNarastajaco
        // column added by an earlier call is still present; that is why the column below is added
        // only when missing.
        m_DataSet.Clear();
        #region Składanie kwerendy
        // Each record is joined to its warehouse and to its document only when that document has
        // Zatwierdzony = 1; otherwise the document columns come back null. The document type is
        // matched on the first two characters of NumerEwidencji. A type-8 record is kept only
        // alongside the type 2, 4, 5, 6, 7 or 9 record whose Idrekordu equals its IdWiersza, and
        // that record's warehouse is returned as IdMagazynuPrzychodzacego.
        string cmdText =
          @"SELECT MA_REKORDY.IdRekordu, M_TYPKARTOTEKI.Symbol, MA_REKORDY.Idmaterialu, MA_REKORDY.Idmagazynu AS [IdMagazynuDo], ( CASE WHEN M_TYPKARTOTEKI.IdTypu IN ( 2,5,9 ) THEN MA_REKORDY.IdmagazynuPrzychodzacego ELSE NULL END ) AS [IdMagazynuOd], TableGuziec.Idmagazynu AS [IdMagazynuPrzychodzacego], ( CASE WHEN M_TYPKARTOTEKI.IdTypu IN ( 8 ) THEN M_MAGAZYNY.Skrot ELSE NULL END ) AS NazwaMagazynu, M_MAGAZYNY.IdMagazynu, KA_FIRMA.Skrot AS NazwaFirmy, MA_REKORDY.Ilosc AS Ilosc, FA_DOKUMENTY.NumerEwidencji AS NumerDokumentu, FA_DOKUMENTY.Tytul, FA_DOKUMENTY.Data, MA_REKORDY.CenaNetto, MA_REKORDY.CenaBrutto, MA_REKORDY.Rabat, MA_REKORDY.Vat, M_TYPYDOKUMENTU.TypOrder, FA_DOKUMENTY.IdDokumentu, MA_REKORDY.DataGodzina, MA_REKORDY.WartoscCenaZakupu, FA_DOKUMENTY.WalutaSymbol, FA_DOKUMENTY.WalutaKurs FROM MA_REKORDY LEFT OUTER JOIN M_MAGAZYNY ON MA_REKORDY.IdMagazynu = M_MAGAZYNY.IdMagazynu LEFT OUTER JOIN FA_DOKUMENTY LEFT OUTER JOIN KA_FIRMA ON FA_DOKUMENTY.IdFirmy = KA_FIRMA.IdFirmy LEFT OUTER JOIN M_TYPYDOKUMENTU ON LEFT(FA_DOKUMENTY.NumerEwidencji, 2) = M_TYPYDOKUMENTU.Symbol ON MA_REKORDY.IdDokumentu = FA_DOKUMENTY.IdDokumentu AND FA_DOKUMENTY.Zatwierdzony = 1 LEFT OUTER JOIN M_TYPKARTOTEKI ON MA_REKORDY.IdTypu = M_TYPKARTOTEKI.IdTypu CROSS JOIN (SELECT MA_REKORDY.Idrekordu, MA_REKORDY.Idmaterialu,MA_REKORDY.Ilosc,MA_REKORDY.Idmagazynu FROM  MA_REKORDY  WHERE MA_REKORDY.idTypu IN (5, 6, 2, 4, 7, 9)) AS TableGuziec WHERE ( ( MA_REKORDY.IdTypu = 8 AND TableGuziec.Idrekordu = MA_REKORDY.IdWiersza ) OR MA_REKORDY.IdTypu <> 8) AND MA_REKORDY.Idmaterialu = {0}"
          + ( idMagazynu.HasValue ? String.Format( " AND ( ( ( MA_REKORDY.IdMagazynu = {0} OR TableGuziec.Idmagazynu = {0} ) AND MA_REKORDY.IdTypu <> 1 ) OR ( MA_REKORDY.IdMagazynu = {0} AND MA_REKORDY.IdTypu = 1 ) )", idMagazynu.Value ) : String.Empty )
          + @" ORDER BY MA_REKORDY.IdMaterialu, ( CASE WHEN M_TYPYDOKUMENTU.TypOrder = 0 THEN MA_REKORDY.DataGodzina ELSE FA_DOKUMENTY.Data END ), MA_REKORDY.DataGodzina, MA_REKORDY.IdRekordu";
        #endregion
        // Only the {0} left in the base text is replaced here, because the warehouse filter was
        // already formatted; a literal brace added anywhere in the SQL would make String.Format
        // throw a FormatException.
        string cmdTextFull = String.Format( cmdText, idMaterialu );
        m_Adapter.SelectCommand = new System.Data.SqlClient.SqlCommand( cmdTextFull, m_Connection );
        // The ad hoc command takes its timeout from m_Command rather than keeping the SqlCommand
        // default.
        m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
        // Rows come back ordered by material, then by the record timestamp when the document
        // type's TypOrder is 0 and by the document date otherwise, then by timestamp and record
        // id; the balance loop below relies on exactly this order.
        m_Adapter.Fill( m_DataSet, "Table" );
        #region Wstawianie obliczen
        if ( !m_DataSet.Tables[ "Table" ].Columns.Contains( "StanNarastajaco" ) )
          m_DataSet.Tables[ "Table" ].Columns.Add( "StanNarastajaco", typeof( decimal ) );
        // Running balance carried from row to row; for example, with a warehouse given, PW 10, RW
        // 3.5 and WZ 2 give balances 10, 6.5 and 4.5, while without a warehouse the WZ row shows
        // 6.5 unchanged.
        decimal dokumentyMagazynowe = 0;
        for ( int i = 0; i < m_DataSet.Tables[ "Table" ].Rows.Count; i++ )
        {
          DataRow rowMagazynowy = m_DataSet.Tables[ "Table" ].Rows[ i ];
          string typDokumentuMagazynowego = rowMagazynowy[ "Symbol" ].ToString();
          // Symbols are compared with case-sensitive string equality. PW and MW always add. RO
          // adds only when the history is limited to one warehouse, because only then is a sale a
          // movement out of that warehouse's count.
          if ( typDokumentuMagazynowego == "PW" || typDokumentuMagazynowego == "MW" || ( idMagazynu.HasValue && typDokumentuMagazynowego == "RO" ) )
          {
            // Convert.ToDecimal throws on DBNull, so every row with one of these symbols must
            // carry an Ilosc value.
            decimal ilosc = Convert.ToDecimal( rowMagazynowy[ "Ilosc" ] );
            // The balance is rounded to six decimal places after every step, so tiny fractional
            // quantities cannot accumulate beyond that precision.
            dokumentyMagazynowe = Math.Round( dokumentyMagazynowe + ilosc, 6 );
            rowMagazynowy[ "StanNarastajaco" ] = dokumentyMagazynowe;
          }
          else if ( typDokumentuMagazynowego == "RW" || typDokumentuMagazynowego == "MM" || ( idMagazynu.HasValue && typDokumentuMagazynowego == "WZ" ) )
          {
            decimal ilosc = Convert.ToDecimal( rowMagazynowy[ "Ilosc" ] );
            dokumentyMagazynowe = Math.Round( dokumentyMagazynowe - ilosc, 6 );
            rowMagazynowy[ "StanNarastajaco" ] = dokumentyMagazynowe;
          }
          else if ( !idMagazynu.HasValue )
          {
            // Without a warehouse, RO and WZ rows show the current balance but do not change it;
            // rows with any other symbol keep a null StanNarastajaco.
            if ( typDokumentuMagazynowego == "RO" || typDokumentuMagazynowego == "WZ" )
            {
              //W przypadku gdy jest obliczenie global dla kazdego magazynu potrzebuj
              //wstawic dokument zewnetrzny RO i WZ
              rowMagazynowy[ "StanNarastajaco" ] = dokumentyMagazynowe;
            }
          }
        }
        #endregion
        // The returned object is the instance's shared m_DataSet, so a later call on the same
        // instance clears the rows the caller is holding.
        return m_DataSet;
      }
      finally
      {
        CloseConnection();
      }
    }

    /// <summary>
    /// Metoda pobierajaca obliczenia magazynowe dla wszystkich materialow w zakresie dat
    /// </summary>
    /// <param name="idMagazynu"></param>
    /// <param name="minDataDokumentu"></param>
    /// <param name="maxDataDokumentu"></param>
    /// <returns></returns>
    public DataSet DajHistorieMaterialow( int? idMagazynu, DateTime minDataDokumentu, DateTime maxDataDokumentu )
    {
      try
      {
        OpenConnection();
        m_DataSet.Clear();
        #region Składanie kwerendy
        // Same joins and type-8 pairing as DajHistorieMaterialu, but covering all materials and
        // limited by document date; rows whose document is missing or not approved have a null
        // Data and pass both date bounds.
        string cmdText =
@"SELECT MA_REKORDY.IdRekordu, M_TYPKARTOTEKI.Symbol, MA_REKORDY.Idmaterialu, MA_REKORDY.Idmagazynu AS [IdMagazynuDo], ( CASE WHEN M_TYPKARTOTEKI.IdTypu IN ( 2,5,9 ) THEN MA_REKORDY.IdmagazynuPrzychodzacego ELSE NULL END ) AS [IdMagazynuOd], TableGuziec.Idmagazynu AS [IdMagazynuPrzychodzacego], ( CASE WHEN M_TYPKARTOTEKI.IdTypu IN ( 8 ) THEN M_MAGAZYNY.Skrot ELSE NULL END ) AS NazwaMagazynu, M_MAGAZYNY.IdMagazynu, KA_FIRMA.Skrot AS NazwaFirmy, MA_REKORDY.Ilosc AS Ilosc, FA_DOKUMENTY.NumerEwidencji AS NumerDokumentu, FA_DOKUMENTY.Tytul, FA_DOKUMENTY.Data, MA_REKORDY.CenaNetto, MA_REKORDY.CenaBrutto, MA_REKORDY.Rabat, MA_REKORDY.Vat, M_TYPYDOKUMENTU.TypOrder, FA_DOKUMENTY.IdDokumentu, MA_REKORDY.DataGodzina, MA_REKORDY.WartoscCenaZakupu, FA_DOKUMENTY.WalutaSymbol, FA_DOKUMENTY.WalutaKurs FROM MA_REKORDY LEFT OUTER JOIN M_MAGAZYNY ON MA_REKORDY.IdMagazynu = M_MAGAZYNY.IdMagazynu LEFT OUTER JOIN FA_DOKUMENTY LEFT OUTER JOIN KA_FIRMA ON FA_DOKUMENTY.IdFirmy = KA_FIRMA.IdFirmy LEFT OUTER JOIN M_TYPYDOKUMENTU ON LEFT(FA_DOKUMENTY.NumerEwidencji, 2) = M_TYPYDOKUMENTU.Symbol ON MA_REKORDY.IdDokumentu = FA_DOKUMENTY.IdDokumentu AND FA_DOKUMENTY.Zatwierdzony = 1 LEFT OUTER JOIN M_TYPKARTOTEKI ON MA_REKORDY.IdTypu = M_TYPKARTOTEKI.IdTypu CROSS JOIN (SELECT MA_REKORDY.Idrekordu, MA_REKORDY.Idmaterialu,MA_REKORDY.Ilosc,MA_REKORDY.Idmagazynu FROM  MA_REKORDY  WHERE MA_REKORDY.idTypu IN (5, 6, 2, 4, 7, 9)) AS TableGuziec WHERE ( ( MA_REKORDY.IdTypu = 8 AND TableGuziec.Idrekordu = MA_REKORDY.IdWiersza ) OR MA_REKORDY.IdTypu <> 8) AND (FA_DOKUMENTY.Data IS NULL OR FA_DOKUMENTY.Data >= @minData) AND ((FA_DOKUMENTY.Data IS NULL OR FA_DOKUMENTY.Data <= @maxData))";
        #endregion
        // The warehouse filter, identical to the one in DajHistorieMaterialu, is appended before
        // the ORDER BY so that the result keeps the same ordering.
        string cmdTextFull = cmdText + ( idMagazynu.HasValue ? String.Format( " AND ( ( ( MA_REKORDY.IdMagazynu = {0} OR TableGuziec.Idmagazynu = {0} ) AND MA_REKORDY.IdTypu <> 1 ) OR ( MA_REKORDY.IdMagazynu = {0} AND MA_REKORDY.IdTypu = 1 ) )", idMagazynu.Value ) : String.Empty )
          + @" ORDER BY MA_REKORDY.IdMaterialu, ( CASE WHEN M_TYPYDOKUMENTU.TypOrder = 0 THEN MA_REKORDY.DataGodzina ELSE FA_DOKUMENTY.Data END ), MA_REKORDY.DataGodzina, MA_REKORDY.IdRekordu";
        m_Adapter.SelectCommand = new System.Data.SqlClient.SqlCommand( cmdTextFull, m_Connection );
        m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
        // @minData is midnight at the start of minDataDokumentu, so the time of day passed in is
        // ignored.
        m_Adapter.SelectCommand.Parameters.AddWithValue( "@minData", minDataDokumentu.Date );
        // @maxData is midnight after maxDataDokumentu, so a maximum of 14:30 on some day still
        // admits a document dated 23:59 that day.
        m_Adapter.SelectCommand.Parameters.AddWithValue( "@maxData", maxDataDokumentu.Date.AddDays( 1 ) );
        m_Adapter.Fill( m_DataSet, "Table" );
        #region Wstawianie obliczen
        if ( !m_DataSet.Tables[ "Table" ].Columns.Contains( "StanNarastajaco" ) )
          m_DataSet.Tables[ "Table" ].Columns.Add( "StanNarastajaco", typeof( decimal ) );
        // Added only when missing for the same reason as StanNarastajaco; the column is typed as
        // the OperacjaMagazynowa enum itself.
        if ( !m_DataSet.Tables[ "Table" ].Columns.Contains( "OperacjaMagazynowa" ) )
          m_DataSet.Tables[ "Table" ].Columns.Add( "OperacjaMagazynowa", typeof( OperacjaMagazynowa ) );
        // Same running-balance rules as DajHistorieMaterialu, with each row that changes the
        // balance also tagged with its direction.
        decimal dokumentyMagazynowe = 0;
        for ( int i = 0; i < m_DataSet.Tables[ "Table" ].Rows.Count; i++ )
        {
          DataRow rowMagazynowy = m_DataSet.Tables[ "Table" ].Rows[ i ];
          string typDokumentuMagazynowego = rowMagazynowy[ "Symbol" ].ToString();
          if ( typDokumentuMagazynowego == "PW" || typDokumentuMagazynowego == "MW" || ( idMagazynu.HasValue && typDokumentuMagazynowego == "RO" ) )
          {
            decimal ilosc = Convert.ToDecimal( rowMagazynowy[ "Ilosc" ] );
            dokumentyMagazynowe = Math.Round( dokumentyMagazynowe + ilosc, 6 );
            rowMagazynowy[ "StanNarastajaco" ] = dokumentyMagazynowe;
            // Przychod marks a row that increased the balance.
            rowMagazynowy[ "OperacjaMagazynowa" ] = OperacjaMagazynowa.Przychod;
          }
          else if ( typDokumentuMagazynowego == "RW" || typDokumentuMagazynowego == "MM" || ( idMagazynu.HasValue && typDokumentuMagazynowego == "WZ" ) )
          {
            decimal ilosc = Convert.ToDecimal( rowMagazynowy[ "Ilosc" ] );
            dokumentyMagazynowe = Math.Round( dokumentyMagazynowe - ilosc, 6 );
            rowMagazynowy[ "StanNarastajaco" ] = dokumentyMagazynowe;
            // Rozchod marks a row that decreased the balance.
            rowMagazynowy[ "OperacjaMagazynowa" ] = OperacjaMagazynowa.Rozchod;
          }
          else if ( !idMagazynu.HasValue )
          {
            if ( typDokumentuMagazynowego == "RO" || typDokumentuMagazynowego == "WZ" )
            { //W przypadku gdy jest obliczenie global dla kazdego magazynu potrzebuj
              //wstawic dokument zewnetrzny RO i WZ
              rowMagazynowy[ "StanNarastajaco" ] = dokumentyMagazynowe;
              // Null marks RO and WZ rows that are shown without moving the balance; rows with
              // other symbols keep both computed columns null.
              rowMagazynowy[ "OperacjaMagazynowa" ] = OperacjaMagazynowa.Null;
            }
          }
        }
        #endregion
        return m_DataSet;
      }
      finally
      {
        CloseConnection();
      }
    }

    /// <summary>
    /// Metoda pobiera historię towaru (dokumenty magazynowe) w sposób jako kolekcję silnie typowaną.
    /// </summary>
    /// <param name="idTowaru"></param>
    /// <param name="idMagazynu"></param>
    /// <returns></returns>
    public List<PozycjaHistoriiTowaru> DajHistorieTowaru( int idTowaru, int? idMagazynu )
    {
      List<PozycjaHistoriiTowaru> result = new List<PozycjaHistoriiTowaru>();
      #region Pobieranie pozycji dokumentów
      // Reuses DajHistorieMaterialu, so positions arrive in the same order with the running
      // balance already filled; the list is built before any later call can clear the shared
      // DataSet.
      DataSet ds = DajHistorieMaterialu( idTowaru, idMagazynu );
      foreach ( DataRow rowPozycjaHistoriiTowaru in ds.Tables[ "Table" ].Rows )
        result.Add( UtworzPozycjeHistorii( rowPozycjaHistoriiTowaru ) );
      #endregion
      return result;
    }

    /// <summary>
    /// Metoda tworzy obiekt PozycjaHistoriiTowaru na podstawie DataRow.
    /// </summary>
    /// <param name="row"></param>
    /// <returns></returns>
    public static PozycjaHistoriiTowaru UtworzPozycjeHistorii( DataRow row )
    {
      // Static and free of instance state, so it can map any row that has these columns.
      // IdMagazynu comes from the joined M_MAGAZYNY row, IdWiersza from IdRekordu and Typ from the
      // type Symbol. The VAT lookup finds the Vat column because a DataTable falls back to a
      // case-insensitive column name match. The currency defaults to
      // CCommonSettings.DomyslnaWaluta.
      return new PozycjaHistoriiTowaru
        {
          CenaNetto = DataGettingHelper.ToDecimal( row[ "CenaNetto" ] ),
          CenaBrutto = DataGettingHelper.ToDecimal( row[ "CenaBrutto" ] ),
          WalutaSymbol = DataGettingHelper.ToString( row[ "WalutaSymbol" ], BaseClasses.CCommonSettings.DomyslnaWaluta ),
          WalutaKurs = DataGettingHelper.ToDecimal( row[ "WalutaKurs" ], Decimal.One, 6 ),
          Data = DataGettingHelper.ToDateTime( row[ "Data" ] ),
          IdDokumentu = DataGettingHelper.ToInt( row[ "IdDokumentu" ] ),
          IdMagazynu = DataGettingHelper.ToInt( row[ "IdMagazynu" ] ),
          IdMaterialu = DataGettingHelper.ToInt( row[ "Idmaterialu" ] ),
          IdWiersza = DataGettingHelper.ToInt( row[ "IdRekordu" ] ),
          Ilosc = DataGettingHelper.ToDecimal( row[ "Ilosc" ] ),
          NazwaFirmy = DataGettingHelper.ToString( row[ "NazwaFirmy" ], String.Empty ),
          NazwaMagazynu = DataGettingHelper.ToString( row[ "NazwaMagazynu" ], String.Empty ),
          NumerDokumentu = DataGettingHelper.ToString( row[ "NumerDokumentu" ] ),
          Rabat = DataGettingHelper.ToDecimal( row[ "Rabat" ], Decimal.Zero, 4 ),
          StanNarastajaco = DataGettingHelper.ToDecimal( row[ "StanNarastajaco" ], Decimal.Zero ),
          Typ = DataGettingHelper.ToString( row[ "Symbol" ] ),
          TypOrder = DataGettingHelper.ToInt( row[ "TypOrder" ] ),
          Tytul = DataGettingHelper.ToString( row[ "Tytul" ] ),
          VAT = DataGettingHelper.ToInt( row[ "VAT" ] ) 
        };
    }

    /// <summary>
    /// Metoda pobierajaca historię wszystkich towarów w zakresie dat jako kolekcję silnie typowaną
    /// </summary>
    /// <param name="idMagazynu"></param>
    /// <param name="minDataDokumentu"></param>
    /// <param name="maxDataDokumentu"></param>
    /// <returns></returns>
    public List<PozycjaHistoriiTowaru> DajHistorieTowarow( int? idMagazynu, DateTime minDataDokumentu, DateTime maxDataDokumentu )
    {
      List<PozycjaHistoriiTowaru> result = new List<PozycjaHistoriiTowaru>( );
      #region Pobieranie pozycji dokumentów
      // DajHistorieMaterialow supplies both the running balance and the OperacjaMagazynowa column
      // that the mapping below reads.
      DataSet ds = DajHistorieMaterialow( idMagazynu, minDataDokumentu, maxDataDokumentu );
      DataTable dataTable = ds.Tables[ "Table" ];
      // This mapping repeats UtworzPozycjeHistorii field for field and adds Operacja. A change to
      // one should be made in both. A row the loop left unset maps to a zero balance and to
      // OperacjaMagazynowa.Null.
      foreach ( DataRow row in dataTable.Rows )
        result.Add(new PozycjaHistoriiTowaru
        {
          CenaNetto = DataGettingHelper.ToDecimal(row["CenaNetto"]),
          CenaBrutto = DataGettingHelper.ToDecimal(row["CenaBrutto"]),
          WalutaSymbol = DataGettingHelper.ToString(row["WalutaSymbol"], BaseClasses.CCommonSettings.DomyslnaWaluta),
          WalutaKurs = DataGettingHelper.ToDecimal(row["WalutaKurs"], Decimal.One, 6),
          Data = DataGettingHelper.ToDateTime(row["Data"]),
          IdDokumentu = DataGettingHelper.ToInt(row["IdDokumentu"]),
          IdMagazynu = DataGettingHelper.ToInt(row["IdMagazynu"]),
          IdMaterialu = DataGettingHelper.ToInt(row["Idmaterialu"]),
          IdWiersza = DataGettingHelper.ToInt(row["IdRekordu"]),
          Ilosc = DataGettingHelper.ToDecimal(row["Ilosc"]),
          NazwaFirmy = DataGettingHelper.ToString(row["NazwaFirmy"], String.Empty),
          NazwaMagazynu = DataGettingHelper.ToString(row["NazwaMagazynu"], String.Empty),
          NumerDokumentu = DataGettingHelper.ToString(row["NumerDokumentu"]),
          Rabat = DataGettingHelper.ToDecimal(row["Rabat"], Decimal.Zero, 4),
          StanNarastajaco = DataGettingHelper.ToDecimal(row["StanNarastajaco"], Decimal.Zero),
          Typ = DataGettingHelper.ToString(row["Symbol"]),
          TypOrder = DataGettingHelper.ToInt(row["TypOrder"]),
          Tytul = DataGettingHelper.ToString(row["Tytul"]),
          VAT = DataGettingHelper.ToInt(row["VAT"]),
          Operacja = DataGettingHelper.ToEnumFromInt<OperacjaMagazynowa>(row["OperacjaMagazynowa"])
        });
      #endregion
      return result;
    }

    /// <summary>
    /// Metoda pobierajaca dokumenty typy PW, PZ, WZ, Rw, MM, Wi, Wydania Po i Przyjecia Po Na dany dzien
    /// </summary>
    /// <param name="maxDate"></param>
    /// <param name="idTowarow"></param>
    /// <param name="idMagazynu"></param>
    /// <returns></returns>
    public DataSet DajPZiPWiWZiRW( DateTime maxDate, List<int> idTowarow = null, int? idMagazynu = null )
    {
      try
      {
        // The connection is closed in the finally block whichever query fails.
        OpenConnection();
        #region Składanie kwerendy
        string tmpIdTowarow = String.Empty;
        // A null or empty list adds no material filter; otherwise the ids are joined into an IN
        // list, so 4 and 7 give " AND MA_REKORDY.IdMaterialu IN (4,7)" once the trailing comma is
        // cut off.
        if ( idTowarow != null && idTowarow.Count > 0 )
        {
          System.Text.StringBuilder sb = new System.Text.StringBuilder();
          foreach ( int idTowar in idTowarow )
          {
            sb.AppendFormat( "{0},", idTowar );
          }
          tmpIdTowarow = String.Format( " AND MA_REKORDY.IdMaterialu IN ({0})", sb.ToString().Substring( 0, sb.Length - 1 ) );
        }
        // Three forms of the warehouse filter, one for each table the queries filter on; all three
        // are empty when no warehouse is given.
        string tmpIdMagazynu = ( idMagazynu.HasValue ? String.Format( " AND MA_REKORDY.IdMagazynu = {0}", idMagazynu.Value ) : String.Empty );
        string tmpIdMagazynuMagazyn = ( idMagazynu.HasValue ? String.Format( " AND M_MAGAZYNY.IdMagazynu = {0}", idMagazynu.Value ) : String.Empty );
        string tmpKartoteka = ( idMagazynu.HasValue ? String.Format( " AND MA_KARTOTEKA.IdMagazynu = {0}", idMagazynu.Value ) : String.Empty );

        m_DataSet.Clear();
        // Produces one row per material holding the signed sum of quantities for types 1, 4, 5, 7
        // and 9 dated before @date: the first symbol list adds, Rw, Mm and Wi subtract, and
        // anything else, or a cancelled document, adds zero. The material and warehouse filters
        // are repeated inside both CASE branches and again in WHERE.
        string cmdText =
@"SELECT SUM(CASE WHEN M_TYPKARTOTEKI.Symbol  IN ( 'PW','Wz', 'Pw', 'Pz', 'Wm' ) AND FA_DOKUMENTY.Anulowany = 0 " + tmpIdTowarow + tmpIdMagazynu + @" THEN MA_REKORDY.Ilosc WHEN M_TYPKARTOTEKI.Symbol  IN ( 'Rw', 'Mm', 'Wi' ) AND FA_DOKUMENTY.Anulowany = 0 " + tmpIdTowarow + tmpIdMagazynu + @" THEN -MA_REKORDY.Ilosc ELSE 0 END) AS [Dokumenty] FROM MA_REKORDY LEFT JOIN FA_DOKUMENTY ON MA_REKORDY.IdDokumentu = FA_DOKUMENTY.IdDokumentu LEFT JOIN M_TYPKARTOTEKI ON M_TYPKARTOTEKI.IdTypu = MA_REKORDY.IdTypu WHERE MA_REKORDY.IdTypu IN ( 1,5,9 ,7, 4) AND ( FA_DOKUMENTY.Anulowany IS NULL OR FA_DOKUMENTY.Anulowany = 0 ) AND FA_DOKUMENTY.Data < @date " + tmpIdTowarow + tmpIdMagazynuMagazyn + @" GROUP BY MA_REKORDY.IdMaterialu";
        m_Adapter.SelectCommand = new System.Data.SqlClient.SqlCommand( cmdText, m_Connection );
        m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
        m_Adapter.SelectCommand.Parameters.Clear();
        // @date is midnight after maxDate, so the stock figure covers records up to the end of
        // that day.
        m_Adapter.SelectCommand.Parameters.Add( "@date", SqlDbType.DateTime ).Value = maxDate.Date.AddDays( 1 );
        m_Adapter.Fill( m_DataSet, "Stan" );
        #endregion
        #region Pobieranie nowych PZ/PW/WZ/RW/MM/WI i wstawianie pozycji
        // Fetches MA_KARTOTEKA positions of types 4, 5, 7 and 9 whose symbol is PW, Pz, Rw or Wi
        // and whose timestamp is later than @date, ordered by material and timestamp.
        string cmdTextExtDoc =
@"SELECT MA_KARTOTEKA.IdMagazynu AS IdMagazynuDo, M_TYPKARTOTEKI.Symbol, MA_KARTOTEKA.Idrekordu, MA_KARTOTEKA.Idmaterialu, MA_KARTOTEKA.DataGodzina AS [DataDokumentu], MA_KARTOTEKA.Dzienb AS [NumerZewnetrzny], MA_KARTOTEKA.IdMagazynu AS [IdMagazynuDo], MA_KARTOTEKA.Idmagazynuprzychodzacego AS [IdMagazynuOd], MA_KARTOTEKA.Cenanetto, MA_KARTOTEKA.Rabat, MA_KARTOTEKA.Vat, MA_KARTOTEKA.Ilosc AS Ilosc, MA_KARTOTEKA.CenaBrutto FROM MA_KARTOTEKA LEFT JOIN M_STAW ON MA_KARTOTEKA.Idmaterialu = M_STAW.IdTowaru AND MA_KARTOTEKA.Idmagazynu = M_STAW.IdMagazynu INNER JOIN M_TYPKARTOTEKI ON MA_KARTOTEKA.IdTypu = M_TYPKARTOTEKI.IdTypu WHERE MA_KARTOTEKA.IdTypu IN (7, 4, 9 , 5) AND M_TYPKARTOTEKI.Symbol  IN ( 'PW', 'Pz', 'Rw', 'Wi' ) AND MA_KARTOTEKA.DataGodzina > @date " + tmpIdTowarow + tmpIdMagazynu + @" " + tmpIdTowarow + tmpIdMagazynu + @" " + tmpIdTowarow + tmpKartoteka + @" ORDER BY MA_KARTOTEKA.IdMaterialu, MA_KARTOTEKA.DataGodzina";
        m_Adapter.SelectCommand = new System.Data.SqlClient.SqlCommand( cmdTextExtDoc, m_Connection );
        m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
        m_Adapter.SelectCommand.Parameters.Clear();
        m_Adapter.SelectCommand.Parameters.Add( "@date", SqlDbType.DateTime ).Value = maxDate.Date.AddDays( 1 );
        m_Adapter.Fill( m_DataSet, "DokumentyMagazynoweMaterialow" );
        #endregion
        #region Pobieranie MM, WZ i wstawianie pozycji
        // Fetches MA_REKORDY positions of types 2, 6 and 8 whose document is not cancelled and is
        // dated after @date, ordered by material and document date.
        string cmdTextDoc =
@"SELECT MA_REKORDY.DataGodzina, M_TYPKARTOTEKI.Symbol, MA_REKORDY.Idrekordu, MA_REKORDY.Idmaterialu, FA_DOKUMENTY.Data AS [DataDokumentu], FA_DOKUMENTY.NumerZewnetrzny AS [NumerZewnetrzny], MA_REKORDY.IdMagazynu AS [IdMagazynuDo], MA_REKORDY.Idmagazynuprzychodzacego AS [IdMagazynuOd], MA_REKORDY.Cenanetto, MA_REKORDY.Rabat, MA_REKORDY.Vat, MA_REKORDY.Ilosc AS Ilosc, MA_REKORDY.CenaBrutto FROM MA_REKORDY LEFT JOIN M_STAW ON MA_REKORDY.Idmaterialu = M_STAW.IdTowaru AND MA_REKORDY.Idmagazynu = M_STAW.IdMagazynu LEFT JOIN FA_DOKUMENTY ON FA_DOKUMENTY.IdDokumentu = MA_REKORDY.Iddokumentu INNER JOIN M_TYPKARTOTEKI ON MA_REKORDY.IdTypu = M_TYPKARTOTEKI.IdTypu WHERE MA_REKORDY.IdTypu IN (8, 2, 6) AND ( FA_DOKUMENTY.Anulowany IS NULL OR FA_DOKUMENTY.Anulowany = 0 ) AND FA_DOKUMENTY.Data > @date " + tmpIdTowarow + tmpIdMagazynu + @" " + tmpIdTowarow + tmpIdMagazynu + @" " + tmpIdTowarow + tmpKartoteka + @" ORDER BY MA_REKORDY.IdMaterialu, FA_DOKUMENTY.Data";
        m_Adapter.SelectCommand = new System.Data.SqlClient.SqlCommand( cmdTextDoc, m_Connection );
        m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
        m_Adapter.SelectCommand.Parameters.Clear();
        m_Adapter.SelectCommand.Parameters.Add( "@date", SqlDbType.DateTime ).Value = maxDate.Date.AddDays( 1 );
        m_Adapter.Fill( m_DataSet, "DokumentyMagazynoweDokumentów" );
        #endregion
        // Only the two position tables get computed value columns; the Stan table is returned
        // exactly as summed.
        PrzeliczWierszeDokumentowMagazynowych( m_DataSet.Tables[ "DokumentyMagazynoweDokumentów" ] );
        PrzeliczWierszeDokumentowMagazynowych( m_DataSet.Tables[ "DokumentyMagazynoweMaterialow" ] );
        return m_DataSet;
      }
      finally
      {
        CloseConnection();
      }
    }

    /// <summary>
    /// Metoda zwraca listę pozycji dokumentów magazynowych
    /// </summary>
    /// <param name="idMagazynu"></param>
    /// <param name="minDate"></param>
    /// <param name="maxDate"></param>
    /// <returns></returns>
    public DataSet DajPozycjeDokumentowMagazynowych( int idMagazynu, DateTime minDate, DateTime maxDate )
    {
      try
      {
        OpenConnection();
        m_DataSet.Clear();
        #region Pobieranie nowych PZ/PW/WZ/RW/MM/WI i wstawianie pozycji
        // Fetches MA_KARTOTEKA positions of the given warehouse from the start of minDate up to,
        // but not including, midnight after maxDate.
        string cmdTextExtDoc =
@"SELECT MA_KARTOTEKA.IdMagazynu AS IdMagazynuDo, M_TYPKARTOTEKI.Symbol, MA_KARTOTEKA.Idrekordu, MA_KARTOTEKA.Idmaterialu, MA_KARTOTEKA.DataGodzina AS [DataDokumentu], MA_KARTOTEKA.Dzienb AS [NumerZewnetrzny], MA_KARTOTEKA.IdMagazynu AS [IdMagazynuDo], MA_KARTOTEKA.Idmagazynuprzychodzacego AS [IdMagazynuOd], MA_KARTOTEKA.Cenanetto, MA_KARTOTEKA.Rabat, MA_KARTOTEKA.Vat, MA_KARTOTEKA.Ilosc AS Ilosc, MA_KARTOTEKA.CenaBrutto FROM MA_KARTOTEKA LEFT JOIN M_STAW ON MA_KARTOTEKA.Idmaterialu = M_STAW.IdTowaru AND MA_KARTOTEKA.Idmagazynu = M_STAW.IdMagazynu INNER JOIN M_TYPKARTOTEKI ON MA_KARTOTEKA.IdTypu = M_TYPKARTOTEKI.IdTypu WHERE MA_KARTOTEKA.IdTypu IN (7, 4, 9 , 5) AND M_TYPKARTOTEKI.Symbol  IN ( 'PW', 'Pz', 'Rw', 'Wi' ) AND MA_KARTOTEKA.DataGodzina >= @dateMin AND MA_KARTOTEKA.DataGodzina < @date AND MA_KARTOTEKA.IdMagazynu = {0} ORDER BY MA_KARTOTEKA.IdMaterialu, MA_KARTOTEKA.DataGodzina";
        // The warehouse id is formatted into the SQL text, while both dates are passed as typed
        // parameters.
        m_Adapter.SelectCommand = new System.Data.SqlClient.SqlCommand( String.Format( cmdTextExtDoc, idMagazynu, idMagazynu, idMagazynu ), m_Connection );
        m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
        m_Adapter.SelectCommand.Parameters.Clear();
        m_Adapter.SelectCommand.Parameters.Add( "@dateMin", SqlDbType.DateTime ).Value = minDate.Date;
        // With the strict less-than comparison against midnight after maxDate, the whole of the
        // maxDate day is included.
        m_Adapter.SelectCommand.Parameters.Add( "@date", SqlDbType.DateTime ).Value = maxDate.Date.AddDays( 1 );
        m_Adapter.Fill( m_DataSet, "DokumentyMagazynoweMaterialow" );
        #endregion
        #region Pobieranie MM, WZ i wstawianie pozycji
        // Applies the same date window to the document date, for types 2, 6 and 8 with a
        // non-cancelled document, where IdMagazynuDo equals the given warehouse and the document's
        // IdMagazynuMagazyn equals it too.
        string cmdTextDoc =
@"SELECT MA_REKORDY.DataGodzina, M_TYPKARTOTEKI.Symbol, MA_REKORDY.Idrekordu, MA_REKORDY.Idmaterialu, FA_DOKUMENTY.Data AS [DataDokumentu], FA_DOKUMENTY.NumerZewnetrzny AS [NumerZewnetrzny], MA_REKORDY.IdMagazynu AS [IdMagazynuDo], MA_REKORDY.Idmagazynuprzychodzacego AS [IdMagazynuOd], MA_REKORDY.Cenanetto, MA_REKORDY.Rabat, MA_REKORDY.Vat, MA_REKORDY.Ilosc AS Ilosc, MA_REKORDY.CenaBrutto FROM MA_REKORDY LEFT JOIN M_STAW ON MA_REKORDY.Idmaterialu = M_STAW.IdTowaru AND MA_REKORDY.Idmagazynu = M_STAW.IdMagazynu LEFT JOIN FA_DOKUMENTY ON FA_DOKUMENTY.IdDokumentu = MA_REKORDY.Iddokumentu INNER JOIN M_TYPKARTOTEKI ON MA_REKORDY.IdTypu = M_TYPKARTOTEKI.IdTypu WHERE MA_REKORDY.IdTypu IN (8, 2, 6 ) AND ( FA_DOKUMENTY.Anulowany IS NULL OR FA_DOKUMENTY.Anulowany = 0 ) AND FA_DOKUMENTY.Data >= @dateMin AND FA_DOKUMENTY.Data < @date AND IdMagazynuDo = {0} AND FA_DOKUMENTY.IdMagazynuMagazyn = {1}  ORDER BY MA_REKORDY.IdMaterialu, FA_DOKUMENTY.Data";
        m_Adapter.SelectCommand = new System.Data.SqlClient.SqlCommand( String.Format( cmdTextDoc, idMagazynu, idMagazynu, idMagazynu ), m_Connection );
        m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
        m_Adapter.SelectCommand.Parameters.Clear();
        m_Adapter.SelectCommand.Parameters.Add( "@dateMin", SqlDbType.DateTime ).Value = minDate.Date;
        m_Adapter.SelectCommand.Parameters.Add( "@date", SqlDbType.DateTime ).Value = maxDate.Date.AddDays( 1 );
        m_Adapter.Fill( m_DataSet, "DokumentyMagazynoweDokumentów" );
        #endregion
        // Both tables go through the same value computation; their order does not matter because
        // each table is processed independently.
        PrzeliczWierszeDokumentowMagazynowych( m_DataSet.Tables[ "DokumentyMagazynoweMaterialow" ] );
        PrzeliczWierszeDokumentowMagazynowych( m_DataSet.Tables[ "DokumentyMagazynoweDokumentów" ] );
        return m_DataSet;
      }
      finally
      {
        CloseConnection();
      }
    }

    #endregion

    #region Metody prywatne

    /// <summary>
    /// Metoda przelicza wiersze dokumentów magazynowych
    /// </summary>
    /// <param name="dokumentyMagazynowe"></param>
    private void PrzeliczWierszeDokumentowMagazynowych( DataTable dokumentyMagazynowe )
    {
      // Columns.Add throws DuplicateNameException when a column of that name already exists, so
      // each table must reach this routine without these columns.
      dokumentyMagazynowe.Columns.Add( "WartoscPozycjiNettoBezRabatuPrzeliczona", typeof( decimal ) );
      dokumentyMagazynowe.Columns.Add( "WartoscPozycjiNetto", typeof( decimal ) );
      dokumentyMagazynowe.Columns.Add( "WartoscRabatu", typeof( decimal ) );
      dokumentyMagazynowe.Columns.Add( "Wartoscvat", typeof( decimal ) );
      dokumentyMagazynowe.Columns.Add( "WartoscPozycjiBrutto", typeof( decimal ) );
      dokumentyMagazynowe.Columns.Add( "WartoscPozycjiBruttoBezRabatu", typeof( decimal ) );
      dokumentyMagazynowe.Columns.Add( "RabatOblicz", typeof( decimal ) );
      dokumentyMagazynowe.Columns.Add( "WartoscPozycjiBruttoPrzeliczona", typeof( decimal ) );
      dokumentyMagazynowe.Columns.Add( "WartoscPozycjiNettoBezRabatuKursowa", typeof( decimal ) );
      dokumentyMagazynowe.Columns.Add( "WartoscPozycjiNettoKursowa", typeof( decimal ) );
      // No query here returns the pricing mode or the currency. Added empty, these columns read
      // as net pricing, the default currency and a rate of 1.
      dokumentyMagazynowe.Columns.Add( "CenyBruttoIloscMiejscPoPrzecinku" );
      dokumentyMagazynowe.Columns.Add( "WalutaSymbol" );
      dokumentyMagazynowe.Columns.Add( "WalutaKurs" );
      foreach ( DataRow row in dokumentyMagazynowe.Rows )
      {
        // A new LicznikCen is built for every row, and its pricing mode is chosen from that row's
        // CenyBruttoIloscMiejscPoPrzecinku flag.
        BaseClasses.PriceComputator.LicznikCen licznik = new BaseClasses.PriceComputator.LicznikCen( 2, 6,
          ( DataGettingHelper.ToBool( row[ "CenyBruttoIloscMiejscPoPrzecinku" ], false ) ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto ) );
        decimal cenaNetto = DataGettingHelper.ToDecimal( row[ "Cenanetto" ], Decimal.Zero, 6 );
        decimal rabat = DataGettingHelper.ToDecimal( row[ "Rabat" ], Decimal.Zero, 2 );
        decimal vat = DataGettingHelper.ToDecimal( row[ "Vat" ], Decimal.Zero, 2 );
        // The same Vat column is read a second time as an integer and passed to the calculator as
        // the VAT type, alongside the decimal rate.
        int typVat = DataGettingHelper.ToInt( row[ "Vat" ], 0 );
        decimal ilosc = DataGettingHelper.ToDecimal( row[ "Ilosc" ], Decimal.Zero, 4 );
        string walutaSymbol = DataGettingHelper.ToString( row[ "WalutaSymbol" ], BaseClasses.CCommonSettings.DomyslnaWaluta );
        decimal walutaKurs = DataGettingHelper.ToDecimal( row[ "WalutaKurs" ], Decimal.One, 6 );
        bool cenyBruttoUstalane = DataGettingHelper.ToBool( row[ "CenyBruttoIloscMiejscPoPrzecinku" ], false );
        decimal cenaNettoTmp;
        decimal cenaVatTmp;
        decimal wartoscPozycjiNettoBezRabatuPrzeliczonaTmp;
        decimal wartoscPozycjiNettoTmp;
        decimal wartoscRabatuTmp;
        decimal wartoscPomocniczaTmp;
        decimal wartoscVatTmp;
        decimal wartoscPozycjiBruttoTmp;
        // Every derived amount comes back through out parameters; of these, the two net amounts,
        // the VAT amount and the gross amount feed the columns below.
        licznik.PrzeliczWierszCenowy( rabat, vat, typVat, cenaNetto, ilosc, out cenaNettoTmp, out cenaVatTmp, out wartoscPozycjiNettoBezRabatuPrzeliczonaTmp, out wartoscPozycjiNettoTmp, out wartoscRabatuTmp, out wartoscPomocniczaTmp, out wartoscVatTmp, out wartoscPozycjiBruttoTmp );
        // The Kursowa columns multiply the net amounts by the exchange rate and round to 8 places;
        // at the default rate of 1 they equal the plain net amounts.
        row[ "WartoscPozycjiNettoBezRabatuKursowa" ] = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound( wartoscPozycjiNettoBezRabatuPrzeliczonaTmp * walutaKurs, 8 );
        row[ "WartoscPozycjiNettoKursowa" ] = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound( wartoscPozycjiNettoTmp * walutaKurs, 8 );
        row[ "WartoscPozycjiNettoBezRabatuPrzeliczona" ] = wartoscPozycjiNettoBezRabatuPrzeliczonaTmp;
        row[ "WartoscPozycjiNetto" ] = wartoscPozycjiNettoTmp;
        // The net amount after discount is recomputed as gross minus VAT and rounded to 2 places,
        // so 123.00 gross with 23.00 VAT gives 100.00.
        decimal wartoscPozycjiNettoPrzeliczonaPoRabocie = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound( wartoscPozycjiBruttoTmp - wartoscVatTmp, 2 );
        row[ "WartoscRabatu" ] = wartoscVatTmp;
        row[ "WartoscPozycjiBrutto" ] = wartoscPozycjiBruttoTmp;
        row[ "Wartoscvat" ] = wartoscPozycjiNettoPrzeliczonaPoRabocie;
        // Converted at the row's rate and rounded to 2 places; at a rate of 4.5, the 100.00 above
        // becomes 450.00.
        decimal wartoscPozycjiNettoPrzeliczonaPoRabociePrzeliczona = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound( wartoscPozycjiNettoPrzeliczonaPoRabocie * walutaKurs, 2 );
        if ( cenyBruttoUstalane )
        {
          // In the gross branch, the converted gross amount is rounded on its own and the
          // converted net amount is subtracted from it, so any rounding difference falls into the
          // VAT-sized part and the total stays equal to the converted gross.
          decimal wartoscPozycjiBruttoPrzeliczona = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound( wartoscPozycjiBruttoTmp * walutaKurs, 2 );
          row[ "RabatOblicz" ] = wartoscPozycjiNettoPrzeliczonaPoRabociePrzeliczona;
          row[ "WartoscPozycjiBruttoBezRabatu" ] = wartoscPozycjiBruttoPrzeliczona - wartoscPozycjiNettoPrzeliczonaPoRabociePrzeliczona;
          row[ "WartoscPozycjiBruttoPrzeliczona" ] = wartoscPozycjiBruttoPrzeliczona;
        }
        else
        {
          // In the net branch, VAT is converted separately and the total is the sum of the two
          // parts: 23.00 at 4.5 gives 103.50, so the converted total becomes 553.50.
          decimal wartoscVatPrzeliczona = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound( wartoscVatTmp * walutaKurs, 2 );
          row[ "RabatOblicz" ] = wartoscPozycjiNettoPrzeliczonaPoRabociePrzeliczona;
          row[ "WartoscPozycjiBruttoBezRabatu" ] = wartoscVatPrzeliczona;
          row[ "WartoscPozycjiBruttoPrzeliczona" ] = wartoscVatPrzeliczona + wartoscPozycjiNettoPrzeliczonaPoRabociePrzeliczona;
        }
      }
    }
    #endregion
  }
}
