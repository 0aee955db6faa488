/*
 * Holds an e-mail template (name, subject, body) and converts it to and from a DataRow. The
 * constructor gives every new instance a fresh random Guid, and UtworzDokument then replaces it
 * with the row's value. WriteRow copies Guid, Nazwa, Temat and Tresc but never ID, leaving the key
 * to the table.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili
{
  public class CSzablonMaila
  {
    #region Private Fields
    private Guid _guid;
    private int _id;
    private string _nazwa;
    private string _temat;
    private string _tresc;
    #endregion

    public CSzablonMaila()
    {
      // A template created in code gets a unique Guid before its first save. Loaded templates
      // overwrite it in the initializer.
      Guid = System.Guid.NewGuid();
    }

    #region Mappings

    /// <summary>
    /// A property representing GUID column value
    /// </summary>
    public Guid Guid
    {
      get { return _guid; }
      set { _guid = value; }
    }
    /// <summary>
    /// A property representing ID column value
    /// </summary>
    public int ID
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// A property representing NAZWA column value
    /// </summary>
    public string Nazwa
    {
      get { return _nazwa; }
      set { _nazwa = value; }
    }
    /// <summary>
    /// A property representing TEMAT column value
    /// </summary>
    public string Temat
    {
      get { return _temat; }
      set { _temat = value; }
    }
    /// <summary>
    /// A property representing TRESC column value
    /// </summary>
    public string Tresc
    {
      get { return _tresc; }
      set { _tresc = value; }
    }
    #endregion

    #region Extension Methods
    /// <summary>
    /// Conversion errors, including a missing column, are rethrown as the RowConversionException
    /// built from the row.
    /// </summary>
    public static CSzablonMaila UtworzDokument(DataRow row)
    {
      try
      {
        var szablon = new CSzablonMaila
        {
          ID = row[m.a(-601888869)].ToInt(),
          Guid = row[m.a(-602177691)].ToGuid(null),
          Nazwa = DataGettingHelper.ToString(row[m.a(-601902821)]),
          Temat = DataGettingHelper.ToString(row[m.a(-601983852)]),
          Tresc = DataGettingHelper.ToString(row[m.a(-601983832)])
        };
        return szablon;
      }
      catch (Exception e)
      {
        throw RowConversionException.GetException(row, e);
      }
    }

    public static void WriteRow(CSzablonMaila szablon, DataRow row)
    {
      // The Guid is written as a value, whereas CZamowieniePS writes its Guid as upper-cased text.
      row[m.a(-602177691)] = szablon.Guid;
      row[m.a(-601902821)] = szablon.Nazwa;
      row[m.a(-601983852)] = szablon.Temat;
      row[m.a(-601983832)] = szablon.Tresc;
    }
    #endregion
  }
}
