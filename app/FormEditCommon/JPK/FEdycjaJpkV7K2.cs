/*
 * Builds and edits a JPK V7K2 declaration in a form. WczytajRejestr creates the document from one
 * entity's VAT sales and purchase registers for one month. It loads the model into the jpkDocument
 * field and computes checksums. When both monthly document IDs are positive, it reloads the data
 * from those stored documents, then creates the editor controls. LoadDocument instead parses
 * jpkDocument from the JSON of a saved document, and DocumentSave serialises it back through
 * UpdateDocumentData. The overrides shape the base form's display through static lookup tables for
 * names, summaries and column order, and add extra controls to one section and some fields. Each
 * override that reads jpkDocument needs one of the two loading paths to have run first.
 */
namespace FormEditCommon.JPK
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Linq;
  using System.Windows.Forms;
  using BaseClasses;
  using BaseClasses.Filters;
  using BaseClasses.Helpers;
  using BaseClasses.Interfaces.Entities;
  using BaseClasses.Models.JPK;
  using DatabaseLibraries;
  using DatabaseLibraries.DatabaseObjectProvider.Cache;
  using DatabaseLibraries.DatabaseObjectProvider.DokumentyJPK;
  using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT;
  using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup;
  using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz;
  using DevExpress.Utils;
  using DevExpress.XtraEditors;
  using DevExpress.XtraTab;
  using Dalbeno.Jpk.Common;
  using Dalbeno.Jpk.Common.DocumentModel;
  using Dalbeno.Jpk.Common.DocumentModel.Interfaces;
  using Dalbeno.Jpk.V7K2.DocumentModel;
  using Dalbeno.Jpk.V7K2.Model;
  using Registry;

  public partial class FEdycjaJpkV7K2 : FJpkBase
  {
    private IContainer components;
    /// <summary>
    /// Filled from the form's resource stream in InitializeComponent, with one key name set on its
    /// first image.
    /// </summary>
    private ImageList imageList;

    public FEdycjaJpkV7K2()
    {
      InitializeComponent();
    }
    #region Zmienne

    /// <summary>
    /// The editable document behind every control and override. WczytajRejestr replaces it with a
    /// register-built model, and LoadDocument replaces it with one parsed from stored JSON.
    /// UpdateDocumentData serialises it back into the current document's Dane.
    /// </summary>
    private JpkV7K2Document jpkDocument;

    /// <summary>
    /// Needs a current document to exist already, from OnDocumentNew or LoadDocument, because the
    /// header values are written onto GetCurrentDocument().Dokument before anything is built. The
    /// steps run in a fixed order: header, model, display names, checksums, optional monthly
    /// reload, and only then controls. This order makes the created editors show the final data.
    /// </summary>
    public void WczytajRejestr(ParametryJPK parametry)
    {
      GetCurrentDocument().Dokument.Waluta = parametry.Filtr.Waluta;
      Plik = parametry.Plik;
      Rodzaj = parametry.RodzajDokumentu;
      GetCurrentDocument().Dokument.IDPodmiotu = parametry.IDPodmiotu;
      GetCurrentDocument().Dokument.DataOd = parametry.DataOd;
      GetCurrentDocument().Dokument.DataDo = parametry.DataDo;
      // The filter's range is overwritten with the document's range. BuildModel and both Fill*Rows
      // methods take year and month only from filter.DateFrom, so the registers read always match
      // the DataOd stored on the document.
      parametry.Filtr.DateFrom = parametry.DataOd;
      parametry.Filtr.DateTo = parametry.DataDo;

      WczytajDokument(GetCurrentDocument().Dokument);
      jpkDocument = new JpkV7K2Document();
      JpkV7K2 model = BuildModel(parametry.Filtr, parametry.UrzadSkarbowy);
      jpkDocument.LoadModel(model);
      // Display names are applied after LoadModel. Checksums are computed last, so they cover the
      // rows BuildModel has just filled.
      jpkDocument.LoadDisplayNames(displayNames);
      jpkDocument.CalculateChecksums();

      // Both IDs are stored on the document whatever their value. The reload below only happens
      // when both are positive. For example, IDs 12 and 0 keep the register-built data unchanged.
      jpkDocument.JpkV7MMonth1Id = parametry.ParametryJpkV7K.JpkV7KMiesiac1;
      jpkDocument.JpkV7MMonth2Id = parametry.ParametryJpkV7K.JpkV7KMiesiac2;

      if (parametry.ParametryJpkV7K.JpkV7KMiesiac1 > 0 && parametry.ParametryJpkV7K.JpkV7KMiesiac2 > 0)
        ReloadFromMonthlyDocuments(jpkDocument.JpkV7MMonth1Id.Value, jpkDocument.JpkV7MMonth2Id.Value);

      // Controls are built from jpkDocument.Groups only after the optional reload, so the editors
      // are created from the reloaded values rather than the register totals.
      CreateControls(jpkDocument.Groups);
    }

    /// <summary>
    /// Reads two saved JPK documents by ID and parses each one's Dane as JSON, the same format
    /// UpdateDocumentData writes. It then lets ReloadDataFromVatRecords merge both into the current
    /// jpkDocument. The database provider is disposed only after both reads and the reload have
    /// finished.
    /// </summary>
    private void ReloadFromMonthlyDocuments(int month1Id, int month2Id)
    {
      // A zero in either ID skips the reload entirely. Negative IDs pass this check;
      // WczytajRejestr only calls with values above zero.
      if (month1Id == 0 || month2Id == 0)
        return;
      using (NavBDDokumentyJPK bdd = new NavBDDokumentyJPK())
      {
        CDokumentJPK month1Dokument = CDokumentJPK.UtworzDokument(bdd.DajDokument(month1Id));
        CDokumentJPK month2Dokument = CDokumentJPK.UtworzDokument(bdd.DajDokument(month2Id));
        JpkV7K2Document month1Document = JpkV7K2Document.FromJson(month1Dokument.Dane);
        JpkV7K2Document month2Document = JpkV7K2Document.FromJson(month2Dokument.Dane);

        this.jpkDocument.ReloadDataFromVatRecords(month1Document, month2Document);
      }
    }
    #endregion

    #region Zdarzenia

    /// <summary>
    /// Runs on every close of the form, whatever the dialog result, so the window position is
    /// stored even when nothing is saved.
    /// </summary>
    private void FEdycjaJpkV7K2_FormClosing(object o, FormClosingEventArgs ea)
    {
      SaveFormPosition();
    }

    #endregion

    #region Metody

    #region Statyczne
    /// <summary>
    /// Columns whose totals the base form shows, checked by ShouldDisplaySummary with
    /// case-sensitive list lookup. Of the 38 names, 27 are ranked 9 to 36 in the sales column order
    /// and 5 are ranked 12 to 16 in the purchase order. Both orders are in GetOrderedColumnHeaders.
    /// </summary>
    private static readonly List<string> summaryColumns = new List<string>()
    {
      StringResolver.js(447755090),
      StringResolver.js(447755077),
      StringResolver.js(447755080),
      StringResolver.js(447755123),
      StringResolver.js(447755110),
      StringResolver.js(447755113),
      StringResolver.js(447755036),
      StringResolver.js(447755015),
      StringResolver.js(447755018),
      StringResolver.js(447755069),
      StringResolver.js(447755040),
      StringResolver.js(447755051),
      StringResolver.js(447754974),
      StringResolver.js(447754945),
      StringResolver.js(447754996),
      StringResolver.js(447755007),
      StringResolver.js(447754978),
      StringResolver.js(447754901),
      StringResolver.js(447754904),
      StringResolver.js(447754883),
      StringResolver.js(447754934),
      StringResolver.js(447754937),
      StringResolver.js(447754924),
      StringResolver.js(447754839),
      StringResolver.js(447754842),
      StringResolver.js(447754829),
      StringResolver.js(447754864),
      StringResolver.js(447754875),
      StringResolver.js(447754862),
      StringResolver.js(447754769),
      StringResolver.js(447754756),
      StringResolver.js(447754767),
      StringResolver.js(447754802),
      StringResolver.js(447754789),
      StringResolver.js(447754792),
      StringResolver.js(447753683),
      StringResolver.js(447753670),
      StringResolver.js(447753673)
    };
    /// <summary>
    /// Maps JPK element and column names to labels for PobierzNazwe and PobierzNazweKolumny, and is
    /// handed to jpkDocument through LoadDisplayNames on both loading paths. A duplicate key would
    /// make Add throw during static initialisation, which makes the whole form type unusable. The
    /// two keys mapped to string.Empty are the same table names that GetOrderedColumnHeaders
    /// reorders. Because those keys exist, lookups return the empty text instead of falling back to
    /// the raw name.
    /// </summary>
    private static Dictionary<string, string> displayNames = new Dictionary<string, string>()
    {
      {StringResolver.js(447742160), StringResolver.js(447742151)},
      {StringResolver.js(447742876), StringResolver.js(447742901)},
      {StringResolver.js(447742888), StringResolver.js(447871577)},
      {StringResolver.js(447742813), StringResolver.js(447871613)},
      {StringResolver.js(447742786), StringResolver.js(447821280)},
      {StringResolver.js(447742842), StringResolver.js(447742826)},
      {StringResolver.js(447742698), StringResolver.js(447742602)},
      {StringResolver.js(447742650), StringResolver.js(447868683)},
      {StringResolver.js(447742529), StringResolver.js(447868817)},
      {StringResolver.js(447742563), StringResolver.js(447742469)},
      {StringResolver.js(447742473), StringResolver.js(447742510)},
      {StringResolver.js(447757790), StringResolver.js(447827314)},
      {StringResolver.js(447757822), StringResolver.js(447827219)},
      {StringResolver.js(447757726), StringResolver.js(447757745)},
      {StringResolver.js(447757735), StringResolver.js(447757636)},
      {StringResolver.js(447757684), StringResolver.js(447757679)},
      {StringResolver.js(447757596), StringResolver.js(447757623)},
      {StringResolver.js(447757604), StringResolver.js(447827288)},
      {StringResolver.js(447757534), StringResolver.js(447827142)},
      {StringResolver.js(447757566), StringResolver.js(447757544)},
      {StringResolver.js(447757455), StringResolver.js(447757479)},
      {StringResolver.js(447757400), StringResolver.js(447757433)},
      {StringResolver.js(447757338), StringResolver.js(447757371)},
      {StringResolver.js(447758297), StringResolver.js(447758280)},
      {StringResolver.js(447758311), StringResolver.js(447758227)},
      {StringResolver.js(447753724), StringResolver.js(447753709)},
      {StringResolver.js(447753631), StringResolver.js(447856000)},
      {StringResolver.js(447856028), StringResolver.js(447856028)},
      {StringResolver.js(447753614), StringResolver.js(447753635)},
      {StringResolver.js(447753594), StringResolver.js(447753495)},
      {StringResolver.js(447753532), StringResolver.js(447753519)},
      {StringResolver.js(447753446), StringResolver.js(447753369)},
      {StringResolver.js(447753406), StringResolver.js(447753301)},
      {StringResolver.js(447753293), StringResolver.js(447753341)},
      {StringResolver.js(447753233), StringResolver.js(447753228)},
      {StringResolver.js(447753272), StringResolver.js(447754196)},
      {StringResolver.js(447754177), StringResolver.js(447754210)},
      {StringResolver.js(447754127), StringResolver.js(447754154)},
      {StringResolver.js(447754055), StringResolver.js(447825983)},
      {StringResolver.js(447754109), StringResolver.js(447825704)},
      {StringResolver.js(447754005), StringResolver.js(447827121)},
      {StringResolver.js(447753999), StringResolver.js(447827357)},
      {StringResolver.js(447754025), StringResolver.js(447753930)},
      {StringResolver.js(447753963), StringResolver.js(447828634)},
      {StringResolver.js(447753864), StringResolver.js(447838031)},
      {StringResolver.js(447753898), StringResolver.js(447758280)},
      {StringResolver.js(447753804), StringResolver.js(447753832)},
      {StringResolver.js(447753789), StringResolver.js(447752656)},
      {StringResolver.js(447752640), StringResolver.js(447752696)},
      {StringResolver.js(447752600), StringResolver.js(447752613)},
      {StringResolver.js(447752529), StringResolver.js(447752572)},
      {StringResolver.js(447752558), StringResolver.js(447752497)},
      {StringResolver.js(447752390), StringResolver.js(447752419)},
      {StringResolver.js(447752351), StringResolver.js(447757479)},
      {StringResolver.js(447752371), StringResolver.js(447752276)},
      {StringResolver.js(447752313), StringResolver.js(447752222)},
      {StringResolver.js(447753153), StringResolver.js(447753215)},
      {StringResolver.js(447753110), StringResolver.js(447753096)},
      {StringResolver.js(447753046), StringResolver.js(447753086)},
      {StringResolver.js(447752983), StringResolver.js(447753086)},
      {StringResolver.js(447753020), StringResolver.js(447812069)},
      {StringResolver.js(447752994), StringResolver.js(447752912)},
      {StringResolver.js(447752656), StringResolver.js(447752909)},
      {StringResolver.js(447752928), StringResolver.js(447841523)},
      {StringResolver.js(447752857), StringResolver.js(447841523)},
      {StringResolver.js(447752887), string.Empty},
      {StringResolver.js(447752790), string.Empty},
      {StringResolver.js(447752778), StringResolver.js(447752829)},
      {StringResolver.js(447752806), StringResolver.js(447752809)},
      {StringResolver.js(447752722), StringResolver.js(447752709)},
      {StringResolver.js(447752718), StringResolver.js(447752753)},
      {StringResolver.js(447752762), StringResolver.js(447752749)},
      {StringResolver.js(447758038), StringResolver.js(447751638)},
      {StringResolver.js(447751647), StringResolver.js(447751618)},
      {StringResolver.js(447751627), StringResolver.js(447751678)},
      {StringResolver.js(447751655), StringResolver.js(447751658)},
      {StringResolver.js(447751571), StringResolver.js(447751558)},
      {StringResolver.js(447751567), StringResolver.js(447751602)},
      {StringResolver.js(447751611), StringResolver.js(447751598)},
      {StringResolver.js(447751511), StringResolver.js(447757887)},
      {StringResolver.js(447751514), StringResolver.js(447757856)},
      {StringResolver.js(447751501), StringResolver.js(447751536)},
      {StringResolver.js(447751545), StringResolver.js(447751532)},
      {StringResolver.js(447751445), StringResolver.js(447751448)},
      {StringResolver.js(447751425), StringResolver.js(447751476)},
      {StringResolver.js(447751485), StringResolver.js(447751456)},
      {StringResolver.js(447751465), StringResolver.js(447751388)},
      {StringResolver.js(447751365), StringResolver.js(447751368)},
      {StringResolver.js(447751409), StringResolver.js(447751396)},
      {StringResolver.js(447751405), StringResolver.js(447751312)},
      {StringResolver.js(447751321), StringResolver.js(447751308)},
      {StringResolver.js(447751349), StringResolver.js(447751352)},
      {StringResolver.js(447751329), StringResolver.js(447751252)},
      {StringResolver.js(447751261), StringResolver.js(447751232)},
      {StringResolver.js(447751241), StringResolver.js(447751292)},
      {StringResolver.js(447751269), StringResolver.js(447751272)},
      {StringResolver.js(447751185), StringResolver.js(447751172)},
      {StringResolver.js(447751181), StringResolver.js(447751216)},
      {StringResolver.js(447751225), StringResolver.js(447751212)},
      {StringResolver.js(447752149), StringResolver.js(447752152)},
      {StringResolver.js(447752129), StringResolver.js(447752180)},
      {StringResolver.js(447752189), StringResolver.js(447752160)},
      {StringResolver.js(447752169), StringResolver.js(447752092)},
      {StringResolver.js(447752069), StringResolver.js(447752072)},
      {StringResolver.js(447752113), StringResolver.js(447752100)},
      {StringResolver.js(447752109), StringResolver.js(447752016)},
      {StringResolver.js(447752025), StringResolver.js(447752012)},
      {StringResolver.js(447752053), StringResolver.js(447752056)},
      {StringResolver.js(447752033), StringResolver.js(447751956)},
      {StringResolver.js(447751965), StringResolver.js(447751936)},
      {StringResolver.js(447751945), StringResolver.js(447751996)},
      {StringResolver.js(447751973), StringResolver.js(447751976)},
      {StringResolver.js(447773204), StringResolver.js(447773208)},
      {StringResolver.js(447751889), StringResolver.js(447751876)},
      {StringResolver.js(447751885), StringResolver.js(447751920)},
      {StringResolver.js(447773186), StringResolver.js(447773238)},
      {StringResolver.js(447751929), StringResolver.js(447751916)},
      {StringResolver.js(447751829), StringResolver.js(447751832)},
      {StringResolver.js(447751809), StringResolver.js(447751860)},
      {StringResolver.js(447751869), StringResolver.js(447751840)},
      {StringResolver.js(447751849), StringResolver.js(447751772)},
      {StringResolver.js(447751749), StringResolver.js(447751752)},
      {StringResolver.js(447751793), StringResolver.js(447751780)},
      {StringResolver.js(447751789), StringResolver.js(447751696)},
      {StringResolver.js(447751705), StringResolver.js(447751692)},
      {StringResolver.js(447751733), StringResolver.js(447751736)},
      {StringResolver.js(447773240), StringResolver.js(447773228)},
      {StringResolver.js(447751713), StringResolver.js(447750612)},
      {StringResolver.js(447750621), StringResolver.js(447750592)},
      {StringResolver.js(447750601), StringResolver.js(447750652)}
    };

    #endregion

    #region Metody public

    #region Metody override

    /// <summary>
    /// UpdateDocumentData must run first so that Dane, the period and the modification stamps are
    /// current before saving. The document returned by ZapiszDokument replaces the current one, and
    /// DocumentID is read from that returned copy rather than from the one passed in.
    /// </summary>
    protected override void DocumentSave()
    {
      UpdateDocumentData();

      this.SetCurrentDocument(DokumentJPK.ZapiszDokument(GetCurrentDocument()));
      DocumentID = GetCurrentDocument().Dokument.ID;
    }

    /// <summary>
    /// Returns readable labels for the values of two enumerated fields, comparing value.ToString()
    /// with fixed codes. A null value gives a null string that matches nothing. A field that
    /// matches but has an unknown value falls through to the base description. The first field name
    /// is the header field UpdateDocumentData parses as the month.
    /// </summary>
    protected override string GetEnumerationFieldDescription(string fieldName, object value)
    {
      if (fieldName == StringResolver.js(447753020))
      {
        string wartosc = value?.ToString();
        if (wartosc == StringResolver.js(447810090))
          return StringResolver.js(447813548);
        if (wartosc == StringResolver.js(447808682))
          return StringResolver.js(447813443);
        if (wartosc == StringResolver.js(447807717))
          return StringResolver.js(447813491);
        if (wartosc == StringResolver.js(447862853))
          return StringResolver.js(447813485);
        if (wartosc == StringResolver.js(447757831))
          return StringResolver.js(447813390);
        if (wartosc == StringResolver.js(447750629))
          return StringResolver.js(447813437);
        if (wartosc == StringResolver.js(447757839))
          return StringResolver.js(447813417);
        if (wartosc == StringResolver.js(447757879))
          return StringResolver.js(447813339);
        if (wartosc == StringResolver.js(447750637))
          return StringResolver.js(447813348);
        if (wartosc == StringResolver.js(447752829))
          return StringResolver.js(447813253);
        if (wartosc == StringResolver.js(447752809))
          return StringResolver.js(447813292);
        if (wartosc == StringResolver.js(447752709))
          return StringResolver.js(447813208);
      }
      // This field accepts four codes, the same first four codes the field above checks, but it
      // returns literal Polish reason texts instead of resolved strings.
      if (fieldName == StringResolver.js(447752994))
      {
        string wartosc = value?.ToString();
        if (wartosc == StringResolver.js(447810090))
          return "Powody do niezłożenia, po raz pierwszy, przedmiotowej deklaracji w terminie: - pomoc techniczna";
        if (wartosc == StringResolver.js(447808682))
          return "Powody do niezłożenia, po raz pierwszy, przedmiotowej deklaracji w terminie: - korekta";
        if (wartosc == StringResolver.js(447807717))
          return "Powody do niezłożenia, po raz pierwszy, przedmiotowej deklaracji w terminie: - złożone po wezwaniu naczelnika urzędu skarbowego ";
        if (wartosc == StringResolver.js(447862853))
          return "Powody do niezłożenia, po raz pierwszy, przedmiotowej deklaracji w terminie: - przyczyna niezłożenia deklaracji w terminie uzasadniona";
      }
      return base.GetEnumerationFieldDescription(fieldName, value);
    }

    /// <summary>
    /// Overrides the description of the listed fields and otherwise keeps field.Description. The
    /// table is rebuilt on every call, so a change to it takes effect without touching static
    /// state.
    /// </summary>
    protected override string GetFieldDescription(JpkField field)
    {
      Dictionary<string, string> dictionaryDescriptions = new Dictionary<string, string>()
      {
        {StringResolver.js(447752778), StringResolver.js(447750521)},
        {StringResolver.js(447752806), StringResolver.js(447750226)},
        {StringResolver.js(447752722), StringResolver.js(447751139)},
        {StringResolver.js(447752718), StringResolver.js(447750876)},
        {StringResolver.js(447752762), StringResolver.js(447750705)},
        {StringResolver.js(447758038), StringResolver.js(447765909)},
        {StringResolver.js(447751647), StringResolver.js(447765706)},
        {StringResolver.js(447751627), StringResolver.js(447765561)},
        {StringResolver.js(447751655), StringResolver.js(447766286)},
        {StringResolver.js(447751571), StringResolver.js(447766125)},
        {StringResolver.js(447751567), StringResolver.js(447764862)},
        {StringResolver.js(447751611), StringResolver.js(447764569)},
        {StringResolver.js(447751511), StringResolver.js(447765464)},
        {StringResolver.js(447751514), StringResolver.js(447765487)},
        {StringResolver.js(447751501), StringResolver.js(447765358)},
        {StringResolver.js(447751545), StringResolver.js(447765247)},
        {StringResolver.js(447751445), StringResolver.js(447765040)},
        {StringResolver.js(447751425), StringResolver.js(447763803)},
        {StringResolver.js(447751485), StringResolver.js(447763522)},
        {StringResolver.js(447751465), StringResolver.js(447764294)},
        {StringResolver.js(447751365), StringResolver.js(447764041)},
        {StringResolver.js(447751409), StringResolver.js(447762766)},
        {StringResolver.js(447751405), StringResolver.js(447762625)},
        {StringResolver.js(447751321), StringResolver.js(447762466)},
        {StringResolver.js(447751349), StringResolver.js(447763205)},
        {StringResolver.js(447751329), StringResolver.js(447762966)},
        {StringResolver.js(447751261), StringResolver.js(447761627)},
        {StringResolver.js(447751241), StringResolver.js(447762394)},
        {StringResolver.js(447751269), StringResolver.js(447762348)},
        {StringResolver.js(447751185), StringResolver.js(447762097)},
        {StringResolver.js(447751181), StringResolver.js(447762030)},
        {StringResolver.js(447751225), StringResolver.js(447760819)},
        {StringResolver.js(447752149), StringResolver.js(447760584)},
        {StringResolver.js(447752129), StringResolver.js(447760477)},
        {StringResolver.js(447752189), StringResolver.js(447760426)},
        {StringResolver.js(447752169), StringResolver.js(447761319)},
        {StringResolver.js(447752069), StringResolver.js(447761166)},
        {StringResolver.js(447752113), StringResolver.js(447761136)},
        {StringResolver.js(447752109), StringResolver.js(447761082)},
        {StringResolver.js(447752025), StringResolver.js(447760923)},
        {StringResolver.js(447752053), StringResolver.js(447759704)},
        {StringResolver.js(447752033), StringResolver.js(447759671)},
        {StringResolver.js(447751965), StringResolver.js(447759502)},
        {StringResolver.js(447751945), StringResolver.js(447760383)},
        {StringResolver.js(447751973), StringResolver.js(447760208)},
        {StringResolver.js(447773204), StringResolver.js(447772118)},
        {StringResolver.js(447751889), StringResolver.js(447760147)},
        {StringResolver.js(447751885), StringResolver.js(447760171)},
        {StringResolver.js(447773186), StringResolver.js(447772048)},
        {StringResolver.js(447751929), StringResolver.js(447760021)},
        {StringResolver.js(447751829), StringResolver.js(447759959)},
        {StringResolver.js(447751809), StringResolver.js(447759890)},
        {StringResolver.js(447751869), StringResolver.js(447758723)},
        {StringResolver.js(447751849), StringResolver.js(447758628)},
        {StringResolver.js(447751749), StringResolver.js(447758495)},
        {StringResolver.js(447751793), StringResolver.js(447758442)},
        {StringResolver.js(447751789), StringResolver.js(447759271)},
        {StringResolver.js(447751705), StringResolver.js(447758998)},
        {StringResolver.js(447751733), StringResolver.js(447758883)},
        {StringResolver.js(447773240), StringResolver.js(447771986)},
        {StringResolver.js(447751713), StringResolver.js(447774072)},
        {StringResolver.js(447750621), StringResolver.js(447773879)},
        {StringResolver.js(447750601), StringResolver.js(447774684)}
      };
      // ContainsKey throws ArgumentNullException when field.Name is null, so every field passed
      // here needs a name.
      if (dictionaryDescriptions.ContainsKey(field.Name))
      {
        return dictionaryDescriptions[field.Name];
      }
      return field.Description;
    }
    /// <summary>
    /// Reorders the columns of the sales and purchase tables by fixed ranks and leaves other tables
    /// to the base. Any column without a rank gets int.MaxValue. OrderBy is stable, so unranked
    /// columns follow the ranked ones in their original relative order. For example, [U, rank 1,
    /// rank 0] becomes [rank 0, rank 1, U].
    /// </summary>
    protected override IEnumerable<JpkColumnHeader> GetOrderedColumnHeaders(JpkTable table)
    {
      if (table.Name == StringResolver.js(447752887))
      {
        // Ranks 0 and 1 are the identifying and Lp columns returned by
        // PobierzKolumnyIdentyfikujaceDokument and PobierzKolumnyLp. Ranks 38 to 50 use the same
        // strings that FillSalesRows looks for in JPKKodyGTU, and ranks 51 to 62 the ones it looks
        // for in JPKKodyProcedur. Gaps in the numbering are harmless because only relative order
        // counts.
        Dictionary<string, int> dictionaryOrder = new Dictionary<string, int>()
        {
          {StringResolver.js(447774583), 0},
          {StringResolver.js(447774486), 1},
          {StringResolver.js(447753046), 2},
          {StringResolver.js(447774464), 3},
          {StringResolver.js(447774524), 4},
          {StringResolver.js(447774507), 5},
          {StringResolver.js(447858297), 6},
          {StringResolver.js(447774400), 7},
          {StringResolver.js(447774460), 8},
          {StringResolver.js(447755090), 9},
          {StringResolver.js(447755077), 10},
          {StringResolver.js(447755080), 11},
          {StringResolver.js(447755123), 12},
          {StringResolver.js(447755110), 13},
          {StringResolver.js(447755113), 14},
          {StringResolver.js(447755036), 15},
          {StringResolver.js(447755015), 16},
          {StringResolver.js(447755018), 17},
          {StringResolver.js(447755069), 19},
          {StringResolver.js(447755040), 20},
          {StringResolver.js(447755051), 21},
          {StringResolver.js(447754974), 22},
          {StringResolver.js(447754945), 23},
          {StringResolver.js(447754996), 24},
          {StringResolver.js(447755007), 25},
          {StringResolver.js(447754978), 26},
          {StringResolver.js(447754901), 27},
          {StringResolver.js(447754904), 28},
          {StringResolver.js(447754883), 29},
          {StringResolver.js(447754934), 30},
          {StringResolver.js(447754937), 31},
          {StringResolver.js(447754924), 32},
          {StringResolver.js(447754839), 33},
          {StringResolver.js(447754842), 34},
          {StringResolver.js(447754829), 35},
          {StringResolver.js(447754864), 36},
          {StringResolver.js(447774447), 37},
          {StringResolver.js(447774343), 38},
          {StringResolver.js(447774388), 39},
          {StringResolver.js(447774393), 40},
          {StringResolver.js(447774382), 41},
          {StringResolver.js(447774291), 42},
          {StringResolver.js(447774272), 43},
          {StringResolver.js(447774325), 44},
          {StringResolver.js(447774330), 45},
          {StringResolver.js(447774319), 46},
          {StringResolver.js(447774236), 47},
          {StringResolver.js(447774209), 48},
          {StringResolver.js(447774262), 49},
          {StringResolver.js(447774267), 50},
          {StringResolver.js(447771785), 51},
          {StringResolver.js(447771839), 52},
          {StringResolver.js(447773137), 53},
          {StringResolver.js(447773146), 54},
          {StringResolver.js(447773135), 55},
          {StringResolver.js(447773170), 56},
          {StringResolver.js(447773157), 57},
          {StringResolver.js(447773161), 58},
          {StringResolver.js(447773084), 59},
          {StringResolver.js(447773063), 60},
          {StringResolver.js(447773067), 61},
          {StringResolver.js(447773095), 62},
          {StringResolver.js(447752928), 63},
          {StringResolver.js(447773020), 64}
        };
        // ToList materialises the sorted sequence, so the lookup table is not consulted again when
        // the caller enumerates the columns repeatedly.
        return table.ColumnHeaders.OrderBy(c => dictionaryOrder.ContainsKey(c.Name) ? dictionaryOrder[c.Name] : int.MaxValue).ToList();
      }
      if (table.Name == StringResolver.js(447752790))
      {
        // Ranks 0 and 1 are again the identifying and Lp columns. Rank 19 uses the same string
        // FillPurchaseRows tests in JPKKodyProcedur to set the IMP flag.
        Dictionary<string, int> dictionaryOrder = new Dictionary<string, int>()
        {
          {StringResolver.js(447773047), 0},
          {StringResolver.js(447773035), 1},
          {StringResolver.js(447752983), 2},
          {StringResolver.js(447772954), 3},
          {StringResolver.js(447772939), 4},
          {StringResolver.js(447772967), 5},
          {StringResolver.js(447772881), 6},
          {StringResolver.js(447772866), 7},
          {StringResolver.js(447772915), 8},
          {StringResolver.js(447772904), 9},
          {StringResolver.js(447772819), 10},
          {StringResolver.js(447772806), 11},
          {StringResolver.js(447754756), 12},
          {StringResolver.js(447754767), 13},
          {StringResolver.js(447754802), 14},
          {StringResolver.js(447754789), 15},
          {StringResolver.js(447754792), 16},
          {StringResolver.js(447772809), 17},
          {StringResolver.js(447752857), 18},
          {StringResolver.js(447841481), 19}
        };
        return table.ColumnHeaders.OrderBy(c => dictionaryOrder.ContainsKey(c.Name) ? dictionaryOrder[c.Name] : int.MaxValue).ToList();
      }
      return base.GetOrderedColumnHeaders(table);
    }

    protected override void Inicjalizacja()
    {
      // Restores the stored window position, using the main window's bounds as the reference area.
      RegistryHelper.FormPositionRestore(this, "FEdycjaJpkV7M", CommonClasses.MainFormHolder.MainWindow.Bounds);
    }

    /// <summary>
    /// Collects every field error from jpkDocument. An empty list passes without a dialog.
    /// Otherwise the user sees the messages, and only an OK result lets the form continue despite
    /// them; closing the dialog any other way blocks the action.
    /// </summary>
    protected override bool IsFormValid()
    {
      List<string> errorMessages = jpkDocument.GetAllFieldErrorMessages();
      if (errorMessages.Any())
      {
        using (FWynikWalidacjiPolJPK validationDialog = new FWynikWalidacjiPolJPK())
        {
          validationDialog.SetErrorMessages(errorMessages);
          if (validationDialog.ShowDialog() == DialogResult.OK)
            return true;
        }

        return false;
      }
      return true;
    }

    /// <summary>
    /// Loads the document identified by the DocumentID property and rebuilds the controls from its
    /// parsed groups. Unlike WczytajRejestr, nothing is recalculated from the registers and no
    /// checksums are recomputed.
    /// </summary>
    protected override void OnDocumentEdit(int documentId)
    {
      LoadDocument(DocumentID);
      CreateControls(jpkDocument.Groups);
    }

    /// <summary>
    /// Creates an empty document with creation stamps only. It does not set jpkDocument, so
    /// WczytajRejestr has to fill it before controls are created or the document is saved.
    /// </summary>
    protected override void OnDocumentNew()
    {
      this.SetCurrentDocument(new DokumentJPK());
      GetCurrentDocument().Dokument.DataUtworzenia = DateTime.Now;
      GetCurrentDocument().Dokument.DCDate = DateTime.Now;
      GetCurrentDocument().Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
      GetCurrentDocument().Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
    }

    /// <summary>
    /// Called once per generated editor. The y position is passed by reference, so advancing it
    /// here moves every editor created after this one down.
    /// </summary>
    protected override void OnEditorForJpkFieldCreated(Control control, BaseEdit editor, JpkField field, int x, ref int y)
    {
      if (field.Name == StringResolver.js(447752656))
      {
        // Adds a 23-pixel step so the note label goes below this field's editor. The label is
        // indented 170 pixels from x and grows vertically with its text.
        y += 23;
        LabelControl label = new LabelControl();
        label.Location = new Point(x + 170, y);
        label.Size = new Size(600, 20);
        label.AutoSizeMode = LabelAutoSizeMode.Vertical;
        label.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
        // The field description contains HTML line breaks, which are replaced before being shown
        // in a plain label.
        label.Text = field.Description.Replace("<br/>", StringResolver.js(447772746));
        control.Controls.Add(label);
      }
      else if (field.Name == StringResolver.js(447753020) || field.Name == StringResolver.js(447811986))
      {
        // These are the two header fields UpdateDocumentData parses into rok and miesiac to build
        // DataOd and DataDo. Keeping them read-only means the stored period cannot be changed
        // here.
        editor.ReadOnly = true;
      }
    }

    /// <summary>
    /// Adds two docked panels to one section's tab: a top bar with the coefficient calculation-mode
    /// selector, and a bottom bar with a button bound to buttonWgMiesiecy_Click.
    /// </summary>
    protected override void OnTabForSectionCreated(JpkSection section, XtraTabPage tabPage)
    {
      if (section.Name == StringResolver.js(447753804))
      {
        Panel panelWspolczynnik = new Panel();
        panelWspolczynnik.Width = 600;
        panelWspolczynnik.Height = 23;
        panelWspolczynnik.Dock = DockStyle.Top;

        ImageComboBoxEdit wspolczynnikSelect = new ImageComboBoxEdit();
        wspolczynnikSelect.Size = new Size(120, 20);
        // With a 600-pixel panel and a 120-pixel combo, the combo starts at x 480. The right
        // anchor keeps it at the right edge when the docked panel widens.
        wspolczynnikSelect.Location = new Point(panelWspolczynnik.Width - wspolczynnikSelect.Width, 0);
        wspolczynnikSelect.Anchor = AnchorStyles.Right;
        wspolczynnikSelect.Properties.DropDownItemHeight = 20;
        wspolczynnikSelect.Properties.Items.Add("Wg dat", JPKV7K2CalculationMode.Dates, -1);
        wspolczynnikSelect.Properties.Items.Add("Wg stawek", JPKV7K2CalculationMode.Rates, -1);
        wspolczynnikSelect.EditValueChanged += wspolczynnikSelect_EditValueChanged;
        // The handler is attached before the initial value is assigned, so it can also run for
        // this first assignment of the document's current mode.
        wspolczynnikSelect.EditValue = jpkDocument.CalculationMode;

        LabelControl wspolczynnikLabel = new LabelControl();
        wspolczynnikLabel.Text = "Tryb wyliczania wsp.: * ";
        wspolczynnikLabel.Size = new Size(150, 20);
        // The label sits immediately left of the combo: 600 - 120 - 150 = 330. A y of 3 lines its
        // text up with the 20-pixel-high editor.
        wspolczynnikLabel.Location = new Point(panelWspolczynnik.Width - wspolczynnikSelect.Width - wspolczynnikLabel.Width, 3);
        wspolczynnikLabel.Anchor = AnchorStyles.Right;

        panelWspolczynnik.Controls.Add(wspolczynnikLabel);
        panelWspolczynnik.Controls.Add(wspolczynnikSelect);
        tabPage.Controls.Add(panelWspolczynnik);

        Panel panelDoGory = new Panel();
        panelDoGory.Width = 600;
        panelDoGory.Height = 46;
        panelDoGory.Dock = DockStyle.Bottom;

        SimpleButton buttonDoGory = new SimpleButton();
        buttonDoGory.Location = new Point(0, 3);
        buttonDoGory.Size = new Size(190, 40);
        buttonDoGory.Text = "Uzupełnij dane o zestawienie JPK V7M (co MIESIĄC)";

        buttonDoGory.Image = ImageProvider.jh();
        buttonDoGory.Click += buttonWgMiesiecy_Click;

        panelDoGory.Controls.Add(buttonDoGory);
        tabPage.Controls.Add(panelDoGory);
      }
    }

    /// <summary>
    /// Opens the source document of a table row in its own editor. The ID string is converted to a
    /// Guid first, and the kind string selects one of six editors. A kind not listed here does
    /// nothing.
    /// </summary>
    protected override void OtworzDokument(string rodzajDokumentu, string idDokumentu)
    {
      Guid guidDokumentu = DataGettingHelper.ToGuid(idDokumentu);
      if (rodzajDokumentu == StringResolver.js(447846863))
      {
        Helpers.FakturySprzedazy.Edytuj(guidDokumentu);
      }
      else if (rodzajDokumentu == StringResolver.js(447846896))
      {
        Helpers.FakturyZakupu.Edytuj(guidDokumentu);
      }
      else if (rodzajDokumentu == StringResolver.js(447846905))
      {
        Helpers.KorektySprzedazy.Edytuj(guidDokumentu);
      }
      else if (rodzajDokumentu == StringResolver.js(447841441))
      {
        Helpers.KorektyZakupu.Edytuj(guidDokumentu);
      }
      else if (rodzajDokumentu == StringResolver.js(447846882))
      {
        Helpers.FakturyZaliczkowe.Edytuj(guidDokumentu);
      }
      else if (rodzajDokumentu == StringResolver.js(447846804))
      {
        Helpers.FakturyKoncowe.Edytuj(guidDokumentu);
      }
    }

    /// <summary>
    /// One name per table: the first is ranked 0 in the sales column order and the second is ranked
    /// 0 in the purchase order.
    /// </summary>
    protected override IEnumerable<string> PobierzKolumnyIdentyfikujaceDokument()
    {
      return new string[]
      {
        StringResolver.js(447774583),
        StringResolver.js(447773047)
      };
    }

    /// <summary>
    /// Lp columns of the sales and purchase tables, both ranked 1 in GetOrderedColumnHeaders. The
    /// Fill*Rows methods number them from 1.
    /// </summary>
    protected override IEnumerable<string> PobierzKolumnyLp()
    {
      return new string[]
      {
        StringResolver.js(447774486),
        StringResolver.js(447773035)
      };
    }

    /// <summary>
    /// Falls back to the element's own name when no label is known. For example, an unlisted name X
    /// is shown as X.
    /// </summary>
    protected override string PobierzNazwe(IJpkElement element)
    {
      string nazwa = element.Name;
      if (!displayNames.ContainsKey(nazwa))
        return nazwa;
      return displayNames[nazwa];
    }

    /// <summary>
    /// Same lookup as PobierzNazwe, for a bare column name.
    /// </summary>
    protected override string PobierzNazweKolumny(string nazwa)
    {
      if (!displayNames.ContainsKey(nazwa))
        return nazwa;
      return displayNames[nazwa];
    }

    /// <summary>
    /// Delegates to jpkDocument, so the checksums always reflect its current rows after edits.
    /// </summary>
    protected override void PrzeliczSumyKontrolne()
    {
      jpkDocument.CalculateChecksums();
    }

    /// <summary>
    /// Case-sensitive lookup in summaryColumns; a name differing only in letter case gets no
    /// summary.
    /// </summary>
    protected override bool ShouldDisplaySummary(string columnName)
    {
      return summaryColumns.Contains(columnName);
    }

    #endregion
    #endregion
    #endregion

    #region Metody private
    /// <summary>
    /// Splits on commas and spaces and looks for an exact, case-sensitive token. For example, "A,
    /// B" splits into "A", "" and "B", so code B matches but b or "A,B" as one code do not. Calling
    /// Split needs codes to be non-null.
    /// </summary>
    private bool HasProcedureCode(string codes, string code)
    {
      return codes.Split(new char[]
      {
        ',',
        ' '
      }).Any(token => token == code);
    }


    /// <summary>
    /// Same tokenising and exact match as HasProcedureCode, used for the GTU list instead of the
    /// procedure list.
    /// </summary>
    private bool HasGtuCode(string codes, string code)
    {
      return codes.Split(new char[]
      {
        ',',
        ' '
      }).Any(token => token == code);
    }

    /// <summary>
    /// Builds the full model for one entity and month. The header and Podmiot1 data come from the
    /// cached entity and the tax office whose code matches urzadSkarbowy, followed by the sales and
    /// purchase rows.
    /// </summary>
    private JpkV7K2 BuildModel(CFiltrDokumentowSprzedazy filter, string urzadSkarbowy)
    {
      // First throws InvalidOperationException when no cached entity has this ID. The same
      // happens at the tax office lookup below when no office code matches exactly.
      IPodmiot podmiot = DatabaseCache.Cache.Podmioty.First(u => u.ID == filter.PodmiotID);
      JpkV7K2 model = new JpkV7K2();

      model.Naglowek.CelZlozenia = "1";
      model.Naglowek.NazwaSystemu = StringResolver.js(447773527);
      model.Naglowek.DataWytworzeniaJpk = DateTime.Now;
      // Month and year come only from DateFrom, and DateTo plays no part in choosing registers.
      model.Naglowek.Miesiac = filter.DateFrom.Month;
      model.Naglowek.Rok = filter.DateFrom.Year;
      model.Naglowek.UrzadSkarbowy = UrzadSkarbowy.Urzedy.First(u => u.Kod == urzadSkarbowy);

      model.Podmiot1.NIP = NIPNormalizuj(podmiot.Nip);
      model.Podmiot1.PelnaNazwa = podmiot.NazwaFirmyPelna;
      model.Podmiot1.CzyOsobaFizyczna = string.Empty;
      model.Podmiot1.Email = podmiot.Email;
      model.Podmiot1.Telefon = podmiot.Telefon;
      model.Deklaracja.Pouczenia = string.Empty;
      // Integer division maps months to quarters. For example, month 5 gives (5 - 1) / 3 + 1 = 2,
      // and month 12 gives 11 / 3 + 1 = 4.
      model.Kwartal = (model.Naglowek.Miesiac - 1) / 3 + 1;

      // Rows are added after the header, so a missing register leaves the header intact with that
      // part's rows absent.
      FillRows(model, filter);

      return model;
    }


    /// <summary>
    /// Returns null for an empty list so the row field stays unset rather than zero. Positions that
    /// exist but sum to 0 still give 0.
    /// </summary>
    private decimal? SumNet(List<TransakcjaVAT> pozycje)
    {
      if (pozycje.Count == 0)
        return null;
      return pozycje.Sum(poz => poz.WartoscNettoPLN);
    }

    /// <summary>
    /// Same empty-list rule as SumNet, applied to the PLN VAT amounts.
    /// </summary>
    private decimal? SumVat(List<TransakcjaVAT> pozycje)
    {
      if (pozycje.Count == 0)
        return null;
      return pozycje.Sum(poz => poz.WartoscVatPLN);
    }

    /// <summary>
    /// Uses ordinal, case-sensitive string equality on TransakcjaRodzaj and returns a new list. A
    /// null lista throws.
    /// </summary>
    private List<TransakcjaVAT> FilterByKind(List<TransakcjaVAT> lista, string rodzajPozycji)
    {
      return lista.Where(poz => poz.TransakcjaRodzaj == rodzajPozycji).ToList();
    }

    /// <summary>
    /// Returns a two-letter prefix only when both leading characters are letters. For example,
    /// "DE123" gives "DE", while "1234567890", "D1234" and " DE12" give null. The PL literal is
    /// matched case-insensitively and also gives null.
    /// </summary>
    private string GetCountryCode(string nip)
    {
      if (string.Equals(nip, "PL0000000000", StringComparison.InvariantCultureIgnoreCase))
        return null;
      if (!string.IsNullOrEmpty(nip) && nip.Length >= 2)
        if (char.IsLetter(nip[0]) && char.IsLetter(nip[1]))
          return nip.Substring(0, 2);
      return null;
    }

    /// <summary>
    /// Counterpart of GetCountryCode. When a prefix is returned there, it is removed here and the
    /// rest is trimmed, so "DE 123" gives "123". When GetCountryCode returns null, the number is
    /// kept as given, including the PL literal with its prefix. Null stays null.
    /// </summary>
    private string GetNipWithoutCountryCode(string nip)
    {
      if (string.Equals(nip, "PL0000000000", StringComparison.InvariantCultureIgnoreCase))
        return nip;
      if (!string.IsNullOrEmpty(nip) && nip.Length >= 2)
        if (char.IsLetter(nip[0]) && char.IsLetter(nip[1]))
          return nip.Substring(2).Trim();
      return nip;
    }

    /// <summary>
    /// Treats null as an absent amount instead of propagating it. For example, 100 and null give
    /// 100, and only two nulls give null. Decimal addition throws OverflowException past
    /// decimal.MaxValue.
    /// </summary>
    private decimal? AddAmounts(decimal? amount1, decimal? amount2)
    {
      if (!amount1.HasValue && !amount2.HasValue)
        return null;
      if (!amount1.HasValue)
        return amount2;
      if (!amount2.HasValue)
        return amount1;
      return amount1 + amount2;
    }

    /// <summary>
    /// The current document is replaced first because Rodzaj, Plik and the JSON are all read from
    /// it. Display names are applied again as in WczytajRejestr, but checksums are not recalculated
    /// here.
    /// </summary>
    private void LoadDocument(int id)
    {
      this.SetCurrentDocument(DokumentJPK.WczytajDokument(id));
      Rodzaj = GetCurrentDocument().Dokument.RodzajDokumentu;
      Plik = GetCurrentDocument().Dokument.Nazwa;
      WczytajDokument(GetCurrentDocument().Dokument);
      jpkDocument = JpkV7K2Document.FromJson(GetCurrentDocument().Dokument.Dane);
      jpkDocument.LoadDisplayNames(displayNames);
    }

    /// <summary>
    /// Copies form state into the current document before saving: kind, file name, modification
    /// user and time, a fixed Wersja string, and the creation time taken from a header field.
    /// </summary>
    private void UpdateDocumentData()
    {
      GetCurrentDocument().Dokument.RodzajDokumentu = DataGettingHelper.ToString(Rodzaj);
      GetCurrentDocument().Dokument.Nazwa = Plik;
      GetCurrentDocument().Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
      GetCurrentDocument().Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
      GetCurrentDocument().Dokument.DMDate = DateTime.Now;
      GetCurrentDocument().Dokument.Wersja = StringResolver.js(447810090);
      GetCurrentDocument().Dokument.DataUtworzenia = DataGettingHelper.ToDateTime(jpkDocument.Naglowek[StringResolver.js(447742876)].Value);

      int rok = DataGettingHelper.ToInt(jpkDocument.Naglowek[StringResolver.js(447811986)].Value);
      int miesiac = DataGettingHelper.ToInt(jpkDocument.Naglowek[StringResolver.js(447753020)].Value);
      // The period spans one calendar month. For example, month 4 runs from day 1 to day 1 of
      // month 5 minus one day, which is day 30, and month 2 in a leap year ends on day 29. A month
      // outside 1 to 12 makes the DateTime constructor throw ArgumentOutOfRangeException.
      GetCurrentDocument().Dokument.DataOd = new DateTime(rok, miesiac, 1);
      GetCurrentDocument().Dokument.DataDo = new DateTime(rok, miesiac, 1).AddMonths(1).AddDays(-1);
      // Serialised last so the stored JSON includes every edit made in the form.
      GetCurrentDocument().Dokument.Dane = jpkDocument.ToJson();
    }

    /// <summary>
    /// Sales rows are filled before purchase rows. Each part checks its own register, so either
    /// table can be empty while the other has rows.
    /// </summary>
    private void FillRows(JpkV7K2 model, CFiltrDokumentowSprzedazy filter)
    {
      FillSalesRows(model, filter);
      FillPurchaseRows(model, filter);
    }

    /// <summary>
    /// Reads the purchase register for the filter's entity, year and month. WczytajDokumenty has to
    /// run before the positions' Dokument objects are used. Each one is cast to DokumentZakupuVAT,
    /// which throws InvalidCastException for any other type.
    /// </summary>
    private void FillPurchaseRows(JpkV7K2 model, CFiltrDokumentowSprzedazy filter)
    {
      Boolean registerExists = RejestrZakupuVAT.IstniejeRejestr(filter.PodmiotID, filter.DateFrom.Year, filter.DateFrom.Month);
      if (registerExists == false)
        return;
      RejestrZakupuVAT register = RejestrZakupuVAT.WczytajRejestr(filter.PodmiotID, filter.DateFrom.Year, filter.DateFrom.Month);
      register.WczytajDokumenty();

      int lp = 1;
      foreach (DokumentZakupuVAT document in register.Pozycje.Select(f => (DokumentZakupuVAT) f.Dokument))
      {
        JpkV7K2ZakupWiersz row = new JpkV7K2ZakupWiersz();
        // The row is added before it is filled; later assignments still reach it because the list
        // holds the same object.
        model.WierszeZakupu.Add(row);

        // The row ID joins DokumentTyp, a hyphen and the upper-case hyphenated GUID. A null GUID
        // leaves just the type and the hyphen.
        row.DalbenoID = (document.DokumentTyp + "-") + document.DokumentGuid?.ToString("D").ToUpper();
        row.Lp = lp++;
        row.DataWplywu = document.DataOtrzymania;
        row.DataZakupu = document.DataDostawy;
        row.DowodZakupu = document.DokumentNumer;
        row.NazwaDostawcy = document.KontrahentNazwa;
        row.NrDostawcy = this.GetNipWithoutCountryCode(document.KontrahentNIP);
        row.KodKrajuNadaniaTIN = GetCountryCode(document.KontrahentNIP);

        // Each K pair sums net and VAT over positions of a single VAT kind. Matching uses exact
        // string equality on TransakcjaRodzaj.
        List<TransakcjaVAT> netPositions = this.FilterByKind(document.Pozycje, StringResolver.js(447773517));
        row.K_40 = this.SumNet(netPositions);
        row.K_41 = this.SumVat(netPositions);
        List<TransakcjaVAT> vatPositions = this.FilterByKind(document.Pozycje, StringResolver.js(447773554));
        row.K_42 = this.SumNet(vatPositions);
        row.K_43 = this.SumVat(vatPositions);
        // These four fields take only the VAT sum of their kind; net amounts of those positions
        // are not reported.
        row.K_44 = this.SumVat(this.FilterByKind(document.Pozycje, StringResolver.js(447773543)));
        row.K_45 = this.SumVat(this.FilterByKind(document.Pozycje, StringResolver.js(447773545)));
        row.K_46 = this.SumVat(this.FilterByKind(document.Pozycje, StringResolver.js(447773459)));
        row.K_47 = this.SumVat(this.FilterByKind(document.Pozycje, StringResolver.js(447840998)));
        row.IMP = this.HasProcedureCode(document.JPKKodyProcedur, StringResolver.js(447841481));

        // An unknown or missing mark code gets a fresh default instance, so the property is never
        // null.
        row.OznaczenieDowoduZakupu = OznaczenieDowoduZakupu.AllValues.FirstOrDefault(o =>
          o.Kod == document.JPKOznaczenieDowodu) ?? new OznaczenieDowoduZakupu();
      }
    }

    /// <summary>
    /// Reads the sales register for the same entity, year and month as FillPurchaseRows, with the
    /// same load-then-cast steps and Lp numbering from 1 in register order.
    /// </summary>
    private void FillSalesRows(JpkV7K2 model, CFiltrDokumentowSprzedazy filter)
    {
      Boolean registerExists = RejestrSprzedazyVAT.IstniejeRejestr(filter.PodmiotID, filter.DateFrom.Year, filter.DateFrom.Month);
      if (registerExists == false)
        return;
      RejestrSprzedazyVAT register = RejestrSprzedazyVAT.WczytajRejestr(filter.PodmiotID, filter.DateFrom.Year, filter.DateFrom.Month);
      register.WczytajDokumenty();

      int lp = 1;
      foreach (DokumentSprzedazyVAT document in register.Pozycje.Select(f => (DokumentSprzedazyVAT) f.Dokument))
      {
        JpkV7K2SprzedazWiersz row = new JpkV7K2SprzedazWiersz();
        model.WierszeSprzedazy.Add(row);
        row.DalbenoID = (document.DokumentTyp + "-") + document.DokumentGuid?.ToString("D").ToUpper();

        row.Lp = lp++;
        row.DataWystawienia = document.DataWystawienia;
        // The sale date is left null when it equals the issue date. The comparison is exact, so
        // values that differ only in time of day still produce a date.
        row.DataSprzedazy = document.DataWystawienia == document.DataDostawy ? null : (DateTime?) document.DataDostawy;
        row.DowodSprzedazy = document.DokumentNumer;
        row.NazwaKontrahenta = document.KontrahentNazwa;
        row.NrKontrahenta = this.GetNipWithoutCountryCode(document.KontrahentNIP);
        row.KodKrajuNadaniaTIN = GetCountryCode(document.KontrahentNIP);

        // Each GTU flag splits JPKKodyGTU again and checks one exact token, so thirteen separate
        // scans run per document.
        row.GTU_01 = this.HasGtuCode(document.JPKKodyGTU, StringResolver.js(447774343));
        row.GTU_02 = this.HasGtuCode(document.JPKKodyGTU, StringResolver.js(447774388));
        row.GTU_03 = this.HasGtuCode(document.JPKKodyGTU, StringResolver.js(447774393));
        row.GTU_04 = this.HasGtuCode(document.JPKKodyGTU, StringResolver.js(447774382));
        row.GTU_05 = this.HasGtuCode(document.JPKKodyGTU, StringResolver.js(447774291));
        row.GTU_06 = this.HasGtuCode(document.JPKKodyGTU, StringResolver.js(447774272));
        row.GTU_07 = this.HasGtuCode(document.JPKKodyGTU, StringResolver.js(447774325));
        row.GTU_08 = this.HasGtuCode(document.JPKKodyGTU, StringResolver.js(447774330));
        row.GTU_09 = this.HasGtuCode(document.JPKKodyGTU, StringResolver.js(447774319));
        row.GTU_10 = this.HasGtuCode(document.JPKKodyGTU, StringResolver.js(447774236));
        row.GTU_11 = this.HasGtuCode(document.JPKKodyGTU, StringResolver.js(447774209));
        row.GTU_12 = this.HasGtuCode(document.JPKKodyGTU, StringResolver.js(447774262));
        row.GTU_13 = this.HasGtuCode(document.JPKKodyGTU, StringResolver.js(447774267));

        // Procedure flags use the same exact-token test on JPKKodyProcedur.
        row.WSTO_EE = this.HasProcedureCode(document.JPKKodyProcedur, StringResolver.js(447771785));
        row.IED = this.HasProcedureCode(document.JPKKodyProcedur, StringResolver.js(447771839));
        row.TP = this.HasProcedureCode(document.JPKKodyProcedur, StringResolver.js(447773137));
        row.TT_WNT = this.HasProcedureCode(document.JPKKodyProcedur, StringResolver.js(447773146));
        row.TT_D = this.HasProcedureCode(document.JPKKodyProcedur, StringResolver.js(447773135));
        row.MR_T = this.HasProcedureCode(document.JPKKodyProcedur, StringResolver.js(447773170));
        row.MR_UZ = this.HasProcedureCode(document.JPKKodyProcedur, StringResolver.js(447773157));
        row.I_42 = this.HasProcedureCode(document.JPKKodyProcedur, StringResolver.js(447773161));
        row.I_63 = this.HasProcedureCode(document.JPKKodyProcedur, StringResolver.js(447773084));
        row.B_SPV = this.HasProcedureCode(document.JPKKodyProcedur, StringResolver.js(447773063));
        row.B_SPV_DOSTAWA = this.HasProcedureCode(document.JPKKodyProcedur, StringResolver.js(447773067));
        row.B_MPV_PROWIZJA = this.HasProcedureCode(document.JPKKodyProcedur, StringResolver.js(447773095));

        row.OznaczenieDowoduSprzedazy = OznaczenieDowoduSprzedazy.AllValues.FirstOrDefault(o =>
          o.Kod == document.JPKOznaczenieDowodu) ?? new OznaczenieDowoduSprzedazy();

        // K_12 and K_14 are computed before K_11 and K_13, because those totals include them. For
        // example, kind-A net 100 and kind-B net 50 give K_12 = 50 and K_11 = 150. With no kind-A
        // positions, K_11 equals K_12. Computing them in the other order would add an unset value.
        row.K_10 = this.SumNet(this.FilterByKind(document.Pozycje, StringResolver.js(447812181)));
        row.K_12 = this.SumNet(this.FilterByKind(document.Pozycje, StringResolver.js(447810883)));
        row.K_11 = this.AddAmounts(this.SumNet(this.FilterByKind(document.Pozycje, StringResolver.js(447812130))), row.K_12);
        row.K_14 = this.SumNet(this.FilterByKind(document.Pozycje, StringResolver.js(447810639)));
        row.K_13 = this.AddAmounts(this.SumNet(this.FilterByKind(document.Pozycje, StringResolver.js(447810778))), row.K_14);

        // From here on, most kinds fill a net field and the VAT field that follows it from one
        // filtered list.
        List<TransakcjaVAT> positions15 = this.FilterByKind(document.Pozycje, StringResolver.js(447811532));
        row.K_15 = this.SumNet(positions15);
        row.K_16 = this.SumVat(positions15);
        List<TransakcjaVAT> positions17 = this.FilterByKind(document.Pozycje, StringResolver.js(447811442));
        row.K_17 = this.SumNet(positions17);
        row.K_18 = this.SumVat(positions17);
        List<TransakcjaVAT> positions19 = this.FilterByKind(document.Pozycje, StringResolver.js(447811308));
        row.K_19 = this.SumNet(positions19);
        row.K_20 = this.SumVat(positions19);
        // K_21 and K_22 carry net amounts only.
        row.K_21 = this.SumNet(this.FilterByKind(document.Pozycje, StringResolver.js(447811144)));
        row.K_22 = this.SumNet(this.FilterByKind(document.Pozycje, StringResolver.js(447811093)));
        List<TransakcjaVAT> positions23 = this.FilterByKind(document.Pozycje, StringResolver.js(447845070));
        row.K_23 = this.SumNet(positions23);
        row.K_24 = this.SumVat(positions23);
        List<TransakcjaVAT> positions25 = this.FilterByKind(document.Pozycje, StringResolver.js(447844890));
        row.K_25 = this.SumNet(positions25);
        row.K_26 = this.SumVat(positions25);
        List<TransakcjaVAT> positions27 = this.FilterByKind(document.Pozycje, StringResolver.js(447843650));
        row.K_27 = this.SumNet(positions27);
        row.K_28 = this.SumVat(positions27);
        List<TransakcjaVAT> positions29 = this.FilterByKind(document.Pozycje, StringResolver.js(447843458));
        row.K_29 = this.SumNet(positions29);
        row.K_30 = this.SumVat(positions29);
        List<TransakcjaVAT> positions31 = this.FilterByKind(document.Pozycje, StringResolver.js(447773445));
        row.K_31 = this.SumNet(positions31);
        row.K_32 = this.SumVat(positions31);
      }
    }

    /// <summary>
    /// Stores the window position under its own registry name when the form closes.
    /// </summary>
    private void SaveFormPosition()
    {
      RegistryHelper.FormPositionSave(this, "PogladDokumentuPEF");
    }
    #endregion

    /// <summary>
    /// Releases the designer container if present before the base form disposes its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Loads the image list from the resource set of the type passed to ComponentResourceManager.
    /// It also sets the default and minimum sizes and centres the form on its parent. It hooks
    /// FormClosing so that SaveFormPosition runs on every close.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FEdycjaJpkV7M));
      this.imageList = new ImageList();
      this.SuspendLayout();
      this.imageList.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.js(447773477));
      this.imageList.TransparentColor = Color.Transparent;
      this.imageList.Images.SetKeyName(0, StringResolver.js(447773401));
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.ClientSize = new Size(984, 601);
      this.MinimumSize = new Size(900, 640);
      this.Name = StringResolver.js(447773429);
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = StringResolver.js(447773409);
      this.FormClosing += new FormClosingEventHandler(this.FEdycjaJpkV7K2_FormClosing);
      this.ResumeLayout(false);
    }
  }
}
