/*
 * Gives access to the Wezwania summons table, joined to Kontrahenci, KorygowaneFaktury and
 * WartosciWPolach. It provides lookups by ID or GUID, and a filter by sale date and entity that
 * sorts by short contractor name, issue date and ID. It also creates a new summons row, which is
 * saved and then read back. Direct UPDATE statements set the printed and sent flags of a single
 * summons.
 */
namespace DatabaseLibraries
{
  using System;
  using System.Data;
  using BaseClasses.Consts;
  using BaseClasses.Filters;

  public class NavBDWezwania : BaseNavigable
  {
    public NavBDWezwania() : base("Wezwania", "ID", string.Empty)
    {
      this.AddColumn("ID", SqlDbType.Int, false, null, null);
      this.AddColumn("GUID", SqlDbType.UniqueIdentifier, false, null, null);
      this.AddColumn("IDPodmiotu", SqlDbType.Int, false, null, null);
      this.AddColumn("SzablonID", SqlDbType.Int, false, null, null);
      this.AddColumn("IDMagazynu", SqlDbType.Int, false, null, null);
      this.AddColumn("IDKasy", SqlDbType.Int, false, null, null);
      this.AddColumn("IDKorygowanejFaktury", SqlDbType.Int, false, null, null);
      this.AddColumn("FakturowaniePozWzWybraneWz", SqlDbType.Int, false, null, null);
      this.AddColumn("FormaFakturowaniaWydan", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("DataUtworzenia", SqlDbType.DateTime, false, null, null);
      this.AddColumn("DataWystawienia", SqlDbType.DateTime, false, null, null);
      this.AddColumn("DataSprzedazy", SqlDbType.DateTime, false, null, null);
      this.AddColumn("NumerPelny", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("KosztUsugWystawienia", SqlDbType.BigInt, false, null, null);
      this.AddColumn("FormaPlatnosci", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("KodKursuWaluty", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("KursDewizowy", SqlDbType.Money, false, null, null);
      this.AddColumn("TypKursu", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("TypPodatku", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("OpisFaktury", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("OpisFakturyKorygowanej", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("OpisDostawy", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("Uwagi", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("UwagiWidoczneWFakturze", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("OpisDodatkowy1", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("OpisDodatkowy2", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("TrybWystawienia", SqlDbType.Bit, false, null, null);
      this.AddColumn("Zamkniete", SqlDbType.Bit, false, null, null);
      this.AddColumn("Anulowana", SqlDbType.Bit, false, null, null);
      this.AddColumn("ElektronicznaNaKoniec", SqlDbType.Bit, false, null, null);
      this.AddColumn("Wydrukowana", SqlDbType.Bit, false, null, null);
      this.AddColumn("PodzialKalendarzaPlatnosci", SqlDbType.Int, false, null, null);
      this.AddColumn("SposobRozliczania", SqlDbType.Int, false, null, null);
      this.AddColumn("TerminPlatnosciStr", SqlDbType.VarChar, false, null, null);
      this.AddColumn("TerminPlatnosci", SqlDbType.DateTime, false, null, null);
      this.AddColumn("DataKoncowaPlatnosciStr", SqlDbType.Int, false, null, null);
      this.AddColumn("DataKoncowaPlatnosci", SqlDbType.VarChar, false, null, null);
      this.AddColumn("DataKoncowaPlatnosci2", SqlDbType.DateTime, false, null, null);
      this.AddColumn("GenerujOplatyManualne", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("IdentyfikatorPayU", SqlDbType.UniqueIdentifier, false, null, null);
      this.AddColumn("IDKontrahenta", SqlDbType.Int, false, null, null);
      this.AddColumn("IDPracownika", SqlDbType.Int, false, null, null);
      this.AddColumn("FormatNumeru", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("NrOstatniGMR", SqlDbType.BigInt, false, null, null);
      // the summons' own fields (FEdycjaWezwania)
      this.AddColumn("WierzycielNazwa", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("WierzycielAdres", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("WierzycielNIP", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("DluznikNazwa", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("DluznikAdres", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("DluznikNIP", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("NazwaBanku", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("NumerKonta", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("WalutaSymbol", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("Miejscowosc", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("DataWyslania", SqlDbType.DateTime, false, null, null);
      this.AddColumn("IDFlagi", SqlDbType.Int, false, null, null);
      this.AddColumn("Usuniety", SqlDbType.Bit, false, null, null);
      this.AddColumn("DokumentWyslanyMailem", SqlDbType.Bit, false, null, null);
      this.AddColumn("DokumentWyslanyPoczta", SqlDbType.Bit, false, null, null);
      this.AddColumn("DokumentZaplacony", SqlDbType.Bit, false, null, null);
      this.AddColumn("WartoscBrutto", SqlDbType.Money, false, null, null);
      this.AddColumn("DCUserID", SqlDbType.Int, false, null, null);
      this.AddColumn("DCUserName", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("DCDate", SqlDbType.DateTime, false, null, null);
      this.AddColumn("DMUserID", SqlDbType.Int, false, null, null);
      this.AddColumn("DMUserName", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("DMDate", SqlDbType.DateTime, false, null, null);
      this.AddColumn("NumeracjeFaktur", "Numer", SqlDbType.VarChar, false, null, null, false);
      this.AddColumn("NumeracjeFaktur", "Flaga", SqlDbType.VarChar, false, null, null, false);
      this.AddColumn("Nazwa1", SqlDbType.NVarChar, true, null, "Nazwa");
      this.AddColumn("Kontrahenci", "Nazwa", SqlDbType.NVarChar, false, null, null, false);
      this.AddColumn("Kontrahenci", "NazwaSkrocona", SqlDbType.NVarChar, false, null, null, false);
      this.AddColumn("Kontrahenci", "TerminPlatnosci", SqlDbType.Int, false, null, null, false);
      this.AddColumn("WartosciWPolach", "AktualnyUzytkownikBlokadyDokumentu", SqlDbType.VarChar, false, null, null, false);
      // Links each summons to its entity, which supplies the Kontrahenci name, short name and
      // payment term columns.
      this.AddJoinCondition("Wezwania.IDPodmiotu = Kontrahenci.ID", false);
      this.AddJoinCondition("Wezwania.IDKorygowanejFaktury = KorygowaneFaktury.ID", false);
      this.AddJoinCondition("Wezwania.ID = WartosciWPolach.IDDokumentu", false);
      // Narrows the WartosciWPolach join to rows whose NazwaPola matches the
      // REJESTRUJ_AKTUALNIE_OTWARTY_DOKUMENT constant, so AktualnyUzytkownikBlokadyDokumentu comes
      // from that field only.
      this.AddJoinCondition("WartosciWPolach.NazwaPola LIKE " + UstawieniaAplikacji.REJESTRUJ_AKTUALNIE_OTWARTY_DOKUMENT, false);
    }

    /// <summary>
    /// Reads the table named after TableName from the set GetRow returns; if no summons has this
    /// ID, Rows[0] throws.
    /// </summary>
    public DataRow DajWezwanie(int idWezwania)
    {
      return this.GetRow(idWezwania).Tables[this.TableName].Rows[0];
    }

    /// <summary>
    /// Same as the ID lookup but matched on the GUID column, which is how a newly created summons
    /// is found again.
    /// </summary>
    public DataRow DajWezwanie(Guid guid)
    {
      return this.GetRow("GUID", guid).Tables[this.TableName].Rows[0];
    }

    /// <summary>
    /// Builds an AND-joined condition on sale date and entity, then sorts by short contractor name,
    /// issue date and ID. Example: only entity 7 active gives "Wezwania.IDPodmiotu = 7 ORDER BY
    /// Kontrahenci.NazwaSkrocona , Wezwania.DataWystawienia , Wezwania.ID", with the breaks turned
    /// to spaces.
    /// </summary>
    public void SetFilter(CFiltrFaktur filtr)
    {
      string filter = string.Empty;
      // The upper bound is midnight after DataDo, so sales on the whole last day are included.
      if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
      {
        DateTime date = filtr.DataOd.Date;
        DateTime dateTime = filtr.DataDo.Date.AddDays(1.0);
        filter += "\r\nAND Wezwania.DataSprzedazy >= @DataOd";
        filter += "\r\nAND Wezwania.DataSprzedazy <= @DataDo";
        this.ClearUserParameters();
        this.SetUserParameter("@DataOd", date);
        this.SetUserParameter("@DataDo", dateTime);
      }
      if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny)
        filter = filter + "\r\nAND Wezwania.IDPodmiotu = " + filtr.IdKontrahenta;
      // Trim removes the leading line break, so the text starts with "AND " whenever any condition
      // is active.
      string filter1 = (filter + "\r\nORDER BY Kontrahenci.NazwaSkrocona" + "\r\n       , Wezwania.DataWystawienia" + "\r\n       , Wezwania.ID").Trim().Replace("\r\n", " ");
      // Four characters are cut here, the word and its space; with no condition the text starts
      // with ORDER BY and is kept whole.
      if (filter1.StartsWith("AND "))
        filter1 = filter1.Substring(4);
      this.SetFilter(filter1);
    }

    /// <summary>
    /// Creates a summons for the entity, with a fresh GUID, all flags false and both payment dates
    /// set to now. The row is stored through UpdateData and then read back by its GUID, so the
    /// caller gets the stored row with its ID rather than the unsaved one.
    /// </summary>
    public DataRow UtworzNoweWezwanie(int idPodmiotu)
    {
      // The GUID is the only key known before saving, and it is used to fetch the new row
      // afterwards.
      Guid guid = Guid.NewGuid();
      DataSet emptyDataSet = this.GetEmptyDataSet();
      DataRow row = emptyDataSet.Tables[0].NewRow();
      row["GUID"] = guid;
      row["IdentyfikatorPayU"] = Numeracja.LINIA_GLOWNA;
      row["IDPodmiotu"] = idPodmiotu;
      row["TrybWystawienia"] = false;
      row["Zamkniete"] = false;
      row["Anulowana"] = false;
      row["ElektronicznaNaKoniec"] = false;
      row["Wydrukowana"] = false;
      // Both payment dates start at the current time and can be changed by the caller later.
      row["TerminPlatnosci"] = DateTime.Now;
      row["DataKoncowaPlatnosci2"] = DateTime.Now;
      emptyDataSet.Tables[0].Rows.Add(row);
      this.UpdateData();
      return this.DajWezwanie(guid);
    }

    /// <summary>
    /// Marks one summons as printed with a direct UPDATE, outside any loaded data set.
    /// </summary>
    public void Wydrukowane(int idWezwania)
    {
      this.ExecuteQuery(string.Format("UPDATE {0} SET Wydrukowana = 1 WHERE ID = {1}", this.TableName, idWezwania));
    }

    /// <summary>
    /// Sets WyslanaMailem for one summons with a direct UPDATE.
    /// </summary>
    public void WyslaneMailem(int idWezwania)
    {
      this.ExecuteQuery(string.Format("UPDATE {0} SET WyslanaMailem = 1 WHERE ID = {1}", this.TableName, idWezwania));
    }

    /// <summary>
    /// Sets WyslanaPoczta for one summons with a direct UPDATE.
    /// </summary>
    public void WyslanePoczta(int idWezwania)
    {
      this.ExecuteQuery(string.Format("UPDATE {0} SET WyslanaPoczta = 1 WHERE ID = {1}", this.TableName, idWezwania));
    }
  }
}
