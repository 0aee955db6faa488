/*
 * Maps an order table onto BaseNavigable: the constructor registers its columns and join
 * conditions, and the methods create, read, filter and relink order rows. A new order is inserted
 * through an empty DataSet and UpdateData, then read back by a GUID generated here. Filtering is
 * built as a where-condition string plus user parameters. Links to invoices, pro formas, bills and
 * other orders are set or cleared by formatted queries that take only integer ids. PageSize is
 * instance state, so a call that raises it changes later paging on the same object.
 */
using BaseClasses;
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries {
  public class NavBDSklepPSZamowienia: BaseNavigable {
    #region CONSTRUCTORS

    public NavBDSklepPSZamowienia() : base(m.a(-602255797), m.a(-602177710), string.Empty) {
      HasDeleteFlagColumn = true;
      // The first column registered uses the same string id as the key column passed to the base
      // constructor.
      AddColumn(m.a(-602177710), SqlDbType.Int, false, null, null);
      AddColumn(m.a(-602177999), SqlDbType.Int, false, null, null);
      AddColumn(m.a(-602177938), SqlDbType.Int, false, null, null);
      AddColumn(m.a(-602167003), SqlDbType.Int, false, null, null);
      AddColumn(m.a(-601888021), SqlDbType.Int, false, null, null);
      AddColumn(m.a(-602178050), SqlDbType.Int, false, null, null);
      AddColumn(m.a(-602178278), SqlDbType.Int, false, null, null);
      AddColumn(m.a(-602202477), SqlDbType.Int, false, null, null);
      AddColumn(m.a(-602222664), SqlDbType.Int, false, null, null);
      AddColumn(m.a(-602207263), SqlDbType.Int, false, null, null);
      AddColumn(m.a(-601989920), SqlDbType.Int, false, null, null);
      AddColumn(m.a(-601989865), SqlDbType.Int, false, null, null);
      AddColumn(m.a(-602177691), SqlDbType.NVarChar, false, null, null);
      AddColumn(m.a(-602183033), SqlDbType.DateTime, false, null, null);
      AddColumn(m.a(-601984687), SqlDbType.NVarChar, false, null, null);
      AddColumn(m.a(-601989804), SqlDbType.NVarChar, false, null, null);
      AddColumn(m.a(-602199437), SqlDbType.NVarChar, false, null, null);
      AddColumn(m.a(-602199462), SqlDbType.BigInt, false, null, null);
      AddColumn(m.a(-602146758), SqlDbType.NVarChar, false, null, null);
      AddColumn(m.a(-602200306), SqlDbType.Money, false, null, null);
      AddColumn(m.a(-602200282), SqlDbType.Money, false, null, null);
      AddColumn(m.a(-601989832), SqlDbType.Money, false, null, null);
      AddColumn(m.a(-602200907), SqlDbType.Decimal, false, null, null);
      AddColumn(m.a(-602200930), SqlDbType.NVarChar, false, null, null);
      AddColumn(m.a(-602200465), SqlDbType.Int, false, null, null);
      AddColumn(m.a(-602200168), SqlDbType.NVarChar, false, null, null);
      AddColumn(m.a(-601989816), SqlDbType.NVarChar, false, null, null);
      AddColumn(m.a(-602267868), SqlDbType.DateTime, false, null, null);
      AddColumn(m.a(-601911800), SqlDbType.NVarChar, false, null, null);
      AddColumn(m.a(-601984667), SqlDbType.NVarChar, false, null, null);
      AddColumn(m.a(-601984654), SqlDbType.NVarChar, false, null, null);
      AddColumn(m.a(-602157987), SqlDbType.VarChar, false, null, null);
      AddColumn(m.a(-602157976), SqlDbType.VarChar, false, null, null);
      AddColumn(m.a(-602162996), SqlDbType.VarChar, false, null, null);
      AddColumn(m.a(-601914170), SqlDbType.Bit, false, null, null);
      AddColumn(m.a(-601909742), SqlDbType.Bit, false, null, null);
      AddColumn(m.a(-602161481), SqlDbType.Bit, false, null, null);
      AddColumn(m.a(-601989903), SqlDbType.Bit, false, null, null);
      AddColumn(m.a(-601990114), SqlDbType.Bit, false, null, null);
      AddColumn(m.a(-602183562), SqlDbType.Bit, false, null, null);
      AddColumn(m.a(-602268440), SqlDbType.UniqueIdentifier, false, null, null);
      AddColumn(m.a(-601888049), m.a(-602073125), SqlDbType.Int, false, null, null, false);
      AddColumn(m.a(-601888049), m.a(-601985093), SqlDbType.VarChar, false, null, null, false);
      AddColumn(m.a(-601888049), m.a(-601985076), SqlDbType.VarChar, false, null, null, false);
      AddColumn(m.a(-602053474), SqlDbType.NVarChar, true, null, m.a(-602005347));
      AddColumn(m.a(-602155350), m.a(-602177938), SqlDbType.Int, false, null, null, false);
      AddColumn(m.a(-602155350), m.a(-601947315), SqlDbType.VarChar, false, null, null, false);
      AddColumn(m.a(-602155350), m.a(-602167023), SqlDbType.VarChar, false, null, null, false);
      AddColumn(m.a(-602155350), m.a(-601981144), SqlDbType.VarChar, false, null, null, false);
      AddColumn(m.a(-602203866), m.a(-602199490), SqlDbType.VarChar, false, null, null, false);
      AddColumn(m.a(-602159471), m.a(-602073113), SqlDbType.VarChar, false, null, null, false);
      AddColumn(m.a(-602150269), m.a(-601987823), SqlDbType.VarChar, false, null, null, false);
      AddColumn(m.a(-602150224), m.a(-602073339), SqlDbType.VarChar, false, null, null, false);
      AddJoinCondition(m.a(-602075725), false);
      AddJoinCondition(m.a(-602075883), false);
      AddJoinCondition(m.a(-602075781), false);
      AddJoinCondition(m.a(-602075959), false);
      AddJoinCondition(m.a(-602076114), false);
      AddJoinCondition(m.a(-602076063), false);
    }
    #endregion

    #region METHODS

    #region Public

    /// <summary>
    /// Inserts a blank order for the given entity and returns it as re-read from the database. The
    /// GUID is formatted with the format string, uppercased, and stored in the column that
    /// DajZamowienie(string) searches, so the lookup at the end must match that exact text.
    /// </summary>
    public DataRow DajNoweZamowienie(int idPodmiotu) {
      string zamowienieGuid = Guid.NewGuid().ToString(m.a(-601903928)).ToUpper();
      var ds = GetEmptyDataSet();
      var dr = ds.Tables[0].NewRow();
      dr[m.a(-602177999)] = idPodmiotu;
      dr[m.a(-602177691)] = zamowienieGuid;
      // The six bit columns are set to false explicitly, so the new row holds false in each
      // instead of whatever default the empty table gives.
      dr[m.a(-602268440)] = Numeracja.LINIA_GLOWNA;
      dr[m.a(-601914170)] = false;
      dr[m.a(-601909742)] = false;
      dr[m.a(-602161481)] = false;
      dr[m.a(-602183562)] = false;
      dr[m.a(-601989903)] = false;
      dr[m.a(-601990114)] = false;
      ds.Tables[0].Rows.Add(dr);
      // UpdateData writes the added row; the row is then fetched again by its GUID rather than
      // returning dr, so the caller gets the row as stored.
      UpdateData();
      return DajZamowienie(zamowienieGuid);
    }
    public DataTable DajZamowienieDoFaktury(int idFaktury) {
      // PageSize stays at int.MaxValue on this instance after the call, so every order linked to
      // the invoice comes back in one page, and later reads on the same object also come back in
      // one page.
      PageSize = int.MaxValue;
      return GetRowsWithWhereConditionApplied(m.a(-602202477), idFaktury).Tables[TableName];
    }
    public List<CZamowieniePS> DajZamowieniaPrzypisaneDoFaktury(int idFaktury) {
      // Each row becomes a CZamowieniePS through UtworzDokument; an invoice with no orders gives
      // an empty list.
      return DajZamowienieDoFaktury(idFaktury).Rows.Cast<DataRow>().Select(CZamowieniePS.UtworzDokument).ToList();
    }
    /// <summary>
    /// Pobiera rekord w oparciu o wartość pola UUID
    /// </summary>
    /// <param name="zamowienieGuid"></param>
    /// <returns></returns>
    public DataRow DajZamowienie(string zamowienieGuid) {
      // Rows[0] throws IndexOutOfRangeException when no row matches the GUID, and takes the first
      // row when several match.
      return GetRow(m.a(-602177691), zamowienieGuid)
        .Tables[TableName].Rows[0];
    }
    public DataRow DajZamowienie(int idZamowienia) {
      // Same rule as the GUID overload: an unknown id throws IndexOutOfRangeException rather than
      // returning null.
      return GetRow(idZamowienia)
        .Tables[TableName].Rows[0];
    }
    public void SetFilter(CFiltrZamowienSklepuPS filtr) {
      // Parameters from an earlier filter are cleared first, so date parameters do not linger when
      // the date filter is off.
      ClearUserParameters();
      string whereCondition = string.Empty;
      if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny) {
        SetUserParameter(m.a(-602178574), filtr.DataOd);
        // The upper bound passed is the day after DataDo; AddDays keeps the time part of DataDo as
        // given.
        SetUserParameter(m.a(-602178816), filtr.DataDo.AddDays(1));
        whereCondition += m.a(-602076230);
        whereCondition += m.a(-602076163);
      }
      if (filtr.StatusKontrahent == Filtr.Status.Aktywny) {
        // The contractor and entity ids are appended into the condition text itself, not passed as
        // user parameters like the dates.
        whereCondition += m.a(-602076379) + filtr.IdKontrahenta;
      }
      if (filtr.StatusPodmiot == Filtr.Status.Aktywny) {
        whereCondition += m.a(-602076331) + filtr.IdPodmiotu;
      }
      // This fragment is added whichever filters are active.
      whereCondition += m.a(-602076536);
      // After trimming and replacing, a leading prefix is cut by Substring(4), which removes
      // exactly four characters, so the prefix checked must be four characters long for the cut to
      // line up.
      whereCondition = whereCondition.Trim().Replace(m.a(-602178773), m.a(-602178782));
      if (whereCondition.StartsWith(m.a(-602178758))) {
        whereCondition = whereCondition.Substring(4);
      }

      // Hands the finished condition string to the string overload of SetFilter.
      SetFilter(whereCondition);
    }
    public void UstawNumerFaktury(int idZamowienia, int idFaktury) {
      // The invoice id fills placeholder {0} and the order id fills {1}, the reverse of the
      // parameter order; the three setters below follow the same layout.
      ExecuteQuery(string.Format(m.a(-602076483), idFaktury, idZamowienia));
    }
    public void UstawNumerProformy(int idZamowienia, int idProformy) {
      ExecuteQuery(string.Format(m.a(-602076419), idProformy, idZamowienia));
    }
    public void UstawNumerRachunku(int idZamowienia, int idRachunku) {
      ExecuteQuery(string.Format(m.a(-602076612), idRachunku, idZamowienia));
    }
    public void UstawNumerZamowienia(int idZamowieniaPS, int idZamowienia) {
      ExecuteQuery(string.Format(m.a(-602076545), idZamowienia, idZamowieniaPS));
    }
    public void UstawPoleBitowe(int idZamowienia, string nazwaPola, bool wartosc) 
    {
      // The column name is placed into the query text as {0}; wartosc only selects which of two
      // query templates runs.
      if (wartosc) {
        ExecuteQuery(string.Format(m.a(-602076744), nazwaPola, idZamowienia));
      } else {
        ExecuteQuery(string.Format(m.a(-602076703), nazwaPola, idZamowienia));
      }      
    }
    /// <summary>
    /// Usuwa numer faktury z wszystkich zamówień w których występuje
    /// </summary>
    /// <param name="idFaktury"></param>
    public void UsunPowiazanieDoFaktury(int idFaktury) {
      ExecuteQuery(string.Format(m.a(-602076882), idFaktury));
    }
    public void UsunPowiazanieDoProformy(int idProformy) {
      // These unlink methods share one pattern: a single id is formatted into a fixed query as
      // {0}, and one statement covers every matching order.
      ExecuteQuery(string.Format(m.a(-602076831), idProformy));
    }
    public void UsunPowiazanieDoRachunku(int idRachunku) {
      ExecuteQuery(string.Format(m.a(-602076998), idRachunku));
    }
    public void UsunPowiazanieZamowienia(int idZamowienia) {
      ExecuteQuery(string.Format(m.a(-602077169), idZamowienia));
    }
    #endregion
    #endregion
  }
}
