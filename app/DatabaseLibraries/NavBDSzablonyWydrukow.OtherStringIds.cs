/*
 * Maps print templates and answers questions about them. The static helpers each create and
 * dispose their own instance, filter by template type through a user parameter, and raise PageSize
 * to int.MaxValue so FirstPage returns every match. Constructing with includePrintTemplateData
 * false leaves out two text columns, one of which DajSzablon reads. Template text is stored
 * compressed and is decompressed on read. IsSchemaUsedInAnyDocuments adds up counts from fifteen
 * separate scalar queries.
 */
using System.Data;
using System.Collections.Generic;
using System.Linq;
using BaseClasses;
using BaseClasses.Consts;
using BaseClasses.Consts.Naglowki;
using BaseClasses.Consts.Tables;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.SzablonWydruku;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
  public class NavBDSzablonyWydrukow : BaseNavigable
  {
    #region CONSTRUCTORS

    public NavBDSzablonyWydrukow(bool includePrintTemplateData = true) : base(m.a(-602250399), m.a(-602177710), string.Empty)
    {
      // The default page size here is 100000; the static helpers raise it to int.MaxValue.
      PageSize = 100000;
      HasDeleteFlagColumn = false;
      AddColumn(m.a(-602177710), SqlDbType.Int, false, null, null);
      AddColumn(m.a(-602177691), SqlDbType.VarChar, false, null, null);
      AddColumn(m.a(-601902821), SqlDbType.VarChar, false, null, null);
      AddColumn(m.a(-602182976), SqlDbType.VarChar, false, null, null);
      AddColumn(m.a(-601990085), SqlDbType.VarChar, false, null, null);

      // The two Text columns are registered only when this is true; DajSzablon reads the first of
      // them, so it needs an instance built with the default true.
      if (includePrintTemplateData)
      {
        AddColumn(m.a(-602078058), SqlDbType.Text, false, null, null);
        AddColumn(m.a(-602221702), SqlDbType.Text, false, null, null);
      }

      AddColumn(m.a(-601990074), SqlDbType.VarChar, false, null, null);
      AddColumn(m.a(-602261318), SqlDbType.Bit, false, null, null);
    }
    #endregion

    #region METHODS

    #region Static Methods

    /// <summary>
    /// Zwraca szablony wydruku danego typu
    /// </summary>
    /// <param name="typSzablonu"></param>
    /// <returns></returns>
    public static List<CSzablonWydruku> DajSzablony(string typSzablonu)
    {
      using (var n = new NavBDSzablonyWydrukow())
      {
        // The type filter needs both the user parameter and the fixed condition, so these calls go
        // together.
        n.ClearUserParameters();
        n.SetUserParameter(m.a(-602078044), typSzablonu);
        n.SetFilter(m.a(-602078031));        

        n.PageSize = int.MaxValue; //Pobierz wszystkie
        return n.FirstPage().Rows.OfType<DataRow>().Select(CSzablonWydruku.FromRow).ToList();
      }
    }

    /// <summary>
    /// Zwraca opisy szablonóww do wydruku
    /// </summary>
    /// <returns></returns>
    public static List<CSzablonWydruku> DajOpisySzablonow(string typSzablonu = "", bool wczytajUkryte = false) 
    {
      using(var n = new NavBDSzablonyWydrukow(includePrintTemplateData: false))
      {
        n.ClearUserParameters();

        // A blank or whitespace type means no filter, so every template is returned.
        if (!string.IsNullOrWhiteSpace(typSzablonu))
        {
          n.SetUserParameter(m.a(-602078044), typSzablonu);
          n.SetFilter(m.a(-602078031));
        }

        n.PageSize = int.MaxValue; //Pobierz wszystkie

        var query = n.FirstPage().Rows.OfType<DataRow>().Select(CSzablonWydruku.FromRow);
        // Rows flagged Ukryty are dropped unless wczytajUkryte is true.
        return (wczytajUkryte) ? query.ToList() : query.Where(x => !x.Ukryty).ToList();
      }
    }

    public static string DajSzablonWydruku(int idSzablonu)
    {
      using (var n = new NavBDSzablonyWydrukow())
      {
        // Uses the default constructor, so the column DajSzablon reads is present.
        return n.DajSzablon(idSzablonu);
      }
    }

    #endregion

    #region Public

    public string DajSzablon(int idSzablonu)
    {
      // Takes the first row for the id, which throws IndexOutOfRangeException if there is none. It
      // converts the column to a string and decompresses it.
      return CompressionHelper.Decompress(DataGettingHelper.ToString(GetRow(idSzablonu).Tables[TableName].Rows[0][m.a(-602078058)]));
    }

    public bool IstniejeSzablon(string guid)
    {
      // The guid is sent as NVarChar text without parsing, and the scalar result is converted to
      // bool.
      return DataGettingHelper.ToBool(ExecuteScalar(m.a(-602077986), new[] { new SqlParameter(m.a(-601993930), SqlDbType.NVarChar) { Value = guid } }));
    }

    /// <summary>
    /// Sprawdza czy dany schemat jest wykorzystywany w jakimś wystawionym dokumencie.
    /// </summary>
    /// <param name="schemaId"></param>
    /// <returns></returns>
    public bool IsSchemaUsedInAnyDocuments(int schemaId)
    {
      // Each query is completed by appending the number as text; a missing or unconvertible result
      // counts as 0.
      int DRs = DataGettingHelper.ToInt(ExecuteScalar(m.a(-602078124) + schemaId), 0);
      // Three of the queries take 1000 + schemaId instead, so schema 5 is looked up as 1005 in
      // them.
      int RachL = DataGettingHelper.ToInt(ExecuteScalar(m.a(-602078300) + (1000 + schemaId)), 0);
      int ZW = DataGettingHelper.ToInt(ExecuteScalar(m.a(-602078220) + schemaId), 0);
      int FVs2 = DataGettingHelper.ToInt(ExecuteScalar(m.a(-602078396) + (1000 + schemaId)), 0);
      int FVs1 = DataGettingHelper.ToInt(ExecuteScalar(m.a(-602078572) + (1000 + schemaId)), 0);
      int PARs = DataGettingHelper.ToInt(ExecuteScalar(m.a(-602078492) + schemaId), 0);
      int ODBs = DataGettingHelper.ToInt(ExecuteScalar(m.a(-602078668) + schemaId), 0);
      int PA = DataGettingHelper.ToInt(ExecuteScalar(m.a(-602078844) + schemaId), 0);
      int P = DataGettingHelper.ToInt(ExecuteScalar(m.a(-602078764) + schemaId), 0);
      int PRm = DataGettingHelper.ToInt(ExecuteScalar(m.a(-602078940) + schemaId), 0);
      int RW = DataGettingHelper.ToInt(ExecuteScalar(m.a(-602078859) + schemaId), 0);
      int MM = DataGettingHelper.ToInt(ExecuteScalar(m.a(-602079030) + schemaId), 0);
      int PW = DataGettingHelper.ToInt(ExecuteScalar(m.a(-602079205) + schemaId), 0);
      int WZ = DataGettingHelper.ToInt(ExecuteScalar(m.a(-602079113) + schemaId), 0);
      int ROZ = DataGettingHelper.ToInt(ExecuteScalar(m.a(-602013741) + schemaId), 0);
      // True if any of the fifteen counts is positive; every query runs, even when an early one
      // already finds a use.
      return DRs + RachL + ZW + FVs2 + FVs1 + PARs + ODBs + PA + P + PRm + RW + MM + PW + WZ + ROZ > 0;
    }

    #endregion
    #endregion
  }
}
