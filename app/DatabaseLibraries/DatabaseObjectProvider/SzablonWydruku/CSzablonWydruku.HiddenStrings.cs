/*
 * Describes a print template: its name, document type, predefined and hidden flags, and the
 * template body kept as text in Model. FromRow builds one from a DataRow, reading each column
 * through the BaseClasses converters. Any failure is caught and rethrown as the
 * RowConversionException built from the row and the original error, so callers handle one
 * exception type. Apart from FromRow the class is a plain property bag with no logic, so setting a
 * property changes only this object.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.SzablonWydruku
{
  public class CSzablonWydruku : ISzablonWydruku
  {
    #region Private Fields
    private int _id;
    /// <summary>
    /// Guid is kept as the raw text from the row, not parsed, unlike CSzablonMaila, which stores a
    /// System.Guid.
    /// </summary>
    private string _guid;
    private string _nazwa;
    private string _typ;
    private bool _predefiniowany;
    private string _model;
    private bool _ukryty;
    #endregion

    public CSzablonWydruku()
    {
    }

    #region Mappings
    /// <summary>
    /// ID - klucz główny
    /// </summary>
    public int Id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Unikalny identyfikator
    /// </summary>
    public string Guid
    {
      get { return _guid; }
      set { _guid = value; }
    }
    /// <summary>
    /// Nazwa w formularzu wydruku
    /// </summary>
    public string Nazwa
    {
      get { return _nazwa; }
      set { _nazwa = value; }
    }
    /// <summary>
    /// Kind of document
    /// </summary>
    public string Typ
    {
      get { return _typ; }
      set { _typ = value; }
    }
    /// <summary>
    /// Szablon predefiniowany
    /// </summary>
    public bool Predefiniowany
    {
      get { return _predefiniowany; }
      set { _predefiniowany = value; }
    }
    /// <summary>
    /// XML
    /// </summary>
    public string Model
    {
      get { return _model; }
      set { _model = value; }
    }

    /// <summary>
    /// Ukryty
    /// </summary>
    public bool Ukryty
    {
      get { return _ukryty; }
      set { _ukryty = value; }
    }
    #endregion

    #region Extension Methods

    /// <summary>
    /// Id uses the same column key as CSzablonMaila.ID. The bool flags go through ToBool with false
    /// passed in, while the text columns go through DataGettingHelper.ToString.
    /// </summary>
    public static CSzablonWydruku FromRow(DataRow row)
    {
      try
      {
        var dokNum = new CSzablonWydruku()
        {
          Id = row[m.a(-601888869)].ToInt(),
          Guid = DataGettingHelper.ToString(row[m.a(-602177691)]),
          Nazwa = DataGettingHelper.ToString(row[m.a(-601902821)]),
          Typ = DataGettingHelper.ToString(row[m.a(-602182976)]),
          Predefiniowany = row[m.a(-601990085)].ToBool(false),
          Ukryty = row[m.a(-602261318)].ToBool(false),
          Model = DataGettingHelper.ToString(row[m.a(-601990074)])
        };
        return dokNum;
      }
      catch (Exception e)
      {
        throw RowConversionException.GetException(row, e);
      }
    }

    #endregion
  }

}
