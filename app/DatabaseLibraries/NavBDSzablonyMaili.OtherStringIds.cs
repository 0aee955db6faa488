/*
 * Maps e-mail templates that are keyed both by id and by a GUID column. New templates are inserted
 * with a fresh GUID and read back by it, and each lookup expects a matching row.
 */
using System.Data;
using System.Data.SqlClient;
using System;
using BaseClasses;
using BaseClasses.Consts.Naglowki;
using BaseClasses.Consts.Tables;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
  public class NavBDSzablonyMaili : BaseNavigable
  {
    #region CONSTRUCTORS

    public NavBDSzablonyMaili() : base(m.a(-602077895), m.a(-602177710), string.Empty)
    {
      HasDeleteFlagColumn = false;
      AddColumn(m.a(-602177710), SqlDbType.Int, false, null, null);
      AddColumn(m.a(-602177691), SqlDbType.UniqueIdentifier, false, null, null);
      AddColumn(m.a(-601902821), SqlDbType.NVarChar, false, null, null);
      AddColumn(m.a(-601983852), SqlDbType.NVarChar, false, null, null);
      AddColumn(m.a(-601983832), SqlDbType.Text, false, null, null);
    }

    #endregion

    #region METHODS

    #region Public

    /// <summary>
    /// Pobiera ID rekordu w oparciu o wartość pola UUID 
    /// </summary>
    /// <param name="guid"></param>
    /// <returns></returns>
    public int DajIdSzablonu(string guid)
    {
      // Guid.Parse throws on text that is not a GUID, before any query runs.
      var pUID = new SqlParameter(m.a(-601931304), SqlDbType.UniqueIdentifier) { Value = Guid.Parse(guid) };
      var res = ExecuteScalar(m.a(-602077883), new[] { pUID });

      // A DBNull result is turned into an ApplicationException instead of being converted to an
      // int.
      if (res == System.DBNull.Value)
      {
        throw new ApplicationException(m.a(-602077839));
      }

      return DataGettingHelper.ToInt(res);
    }

    public DataRow DajNowySzablon()
    {
      var guid = Guid.NewGuid();
      var ds = GetEmptyDataSet();
      var dr = ds.Tables[0].NewRow();
      dr[m.a(-602177691)] = guid;
      ds.Tables[0].Rows.Add(dr);

      // After UpdateData the row is read back by the same Guid, so the caller gets the stored row
      // rather than dr.
      UpdateData();
      return DajSzablon(guid);
    }
    public DataRow DajSzablon(Guid guid)
    {
      // Rows[0] throws IndexOutOfRangeException when no template has this GUID; the id overload
      // below behaves the same way.
      return GetRow(m.a(-602177691), guid)
              .Tables[TableName].Rows[0];
    }
    public DataRow DajSzablon(string guid)
    {
      // The string is converted with ToGuid and a null fallback before the Guid overload runs.
      return DajSzablon(DataGettingHelper.ToGuid(guid, null));
    }
    public DataRow DajSzablon(int id)
    {
      return GetRow(id).Tables[TableName].Rows[0];
    }
    #endregion
    #endregion
  }
}
