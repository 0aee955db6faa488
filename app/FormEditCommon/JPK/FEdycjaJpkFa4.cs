/*
 * Builds, edits and stores a version 4 JPK_FA file from the program's sales documents, in a form
 * derived from FJpkBase. For a new file, WczytajFaktury calls BuildJpkModel, which loads document
 * sets through one shared filter and maps them into a JpkFa4 model via the Add* methods and
 * FillRateTotals, then wraps that model in a JpkFa4Document. An existing file is rebuilt from
 * stored JSON in LoadDocument, and DocumentSave writes it back as JSON. The jpkDocument field must
 * be set by one of these paths before validation, checksums or saving run. Invoices and items
 * carry a DalbenoID of the form Kind;ID that leads back to the source document opened by
 * OtworzDokument.
 */
using BaseClasses;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.JPK;
using BaseClasses.PriceComputator;
using CommonClasses;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyJPK;
using Dalbeno;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Interfaces;
using Dalbeno.Jpk.Fa4.DocumentModel;
using Dalbeno.Jpk.Fa4.Model;
using FormEditCommon.Helpers;
using Registry;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using JpkFa4 = Dalbeno.Jpk.Fa4.Model.JpkFa4;

namespace FormEditCommon.JPK;

public partial class FEdycjaJpkFa4 : FJpkBase
{
    /// <summary>
    /// The editable document behind the controls. It stays null until WczytajFaktury or
    /// LoadDocument assigns it. IsFormValid, PrzeliczSumyKontrolne and UpdateDocumentData all
    /// dereference it, so they can only run after one of those two.
    /// </summary>
    private JpkFa4Document jpkDocument;

    /// <summary>
    /// Maps element names to captions. PobierzNazwe reads it, and it is also handed to
    /// JpkFa4Document.LoadDisplayNames. Invoice fields are keyed with a literal [-] in place of a
    /// list index. Keys mapped to string.Empty still count as present, so PobierzNazwe returns that
    /// empty text instead of falling back to the element's Description.
    /// </summary>
    private readonly Dictionary<string, string> displayNames = new Dictionary<string, string>
    {
        { "JPK.Naglowek.DataWytworzeniaJpk", "Data wytworzenia JPK" },
        { "JPK.Naglowek.DataOd", "Data początkowa" },
        { "JPK.Naglowek.DataDo", "Data końcowa" },
        { "JPK.Naglowek.UrzadSkarbowy", "Pierwszy urząd skarbowy, gdzie podatnik złożył Deklarację" },
        { "JPK.Naglowek.DomyslnyKodWaluty", "Symbol waluty" },
        { "JPK.Podmiot.Nazwa", "Skrócona nazwa podmiotu" },
        { "JPK.Podmiot.Nip", "NIP podatnika" },
        { "JPK.Podmiot.Regon", "REGON podatnika" },
        { "JPK.Podmiot.KodKraju", "Symbol kraju" },
        { "JPK.Podmiot.Wojewodztwo", "Województwo" },
        { "JPK.Podmiot.Powiat", "Powiat" },
        { "JPK.Podmiot.Gmina", "Gmina" },
        { "JPK.Podmiot.Miejscowosc", "Miejscowość" },
        { "JPK.Podmiot.Kod", "Kod pocztowy" },
        { "JPK.Podmiot.Poczta", "Poczta" },
        { "JPK.Podmiot.Ulica", "Ulica" },
        { "JPK.Podmiot.NrDomu", "Numer domu" },
        { "JPK.Podmiot.NrLokalu", "Numer lokalu" },
        { "JPK.Faktury[-].DalbenoID", "Identyfikator dokumentu w Dalbeno" },
        { "JPK.Faktury[-].NrFaktury", "Pełny numer dokumentu" },
        { "JPK.Faktury[-].DataWystawienia", "Data wystawienia dokumentu" },
        { "JPK.Faktury[-].DataZakonczeniaUslugi", "Data dostawy towarów lub wykonania usługi" },
        { "JPK.Faktury[-].KodWaluty", "Waluta dokumentu" },
        { "JPK.Faktury[-].Sprzedawca.Nip", "NIP sprzedawcy" },
        { "JPK.Faktury[-].Sprzedawca.Nazwa", "Pełna nazwa sprzedawcy" },
        { "JPK.Faktury[-].Sprzedawca.Adres", "Adres sprzedawcy" },
        { "JPK.Faktury[-].Nabywca.Nip", "NIP nabywcy, jeżeli stosuje" },
        { "JPK.Faktury[-].Nabywca.KodKrajuUE", "Kod kraju nabywcy spoza Polski" },
        { "JPK.Faktury[-].Nabywca.Nazwa", "Pełna nazwa nabywcy" },
        { "JPK.Faktury[-].Nabywca.Adres", "Adres nabywcy" },
        { "JPK.Faktury[-].RazemBrutto", "Suma wartości brutto dokumentu" },
        { "JPK.Faktury[-].KodRodzajuFaktury", string.Empty },
        { "JPK.Faktury[-].IsSplitPayment", string.Empty },
        { "JPK.Faktury[-].OpisKorekty.PrzyczynaKorekty", string.Empty },
        { "JPK.Faktury[-].OpisKorekty.NrFakturyKorygowanej", string.Empty },
        { "JPK.Faktury[-].OpisKorekty.OkresFakturyKorygowanej", string.Empty },
        { "JPK.Faktury[-].OpisZaliczki.NrFakturyZaliczkowej", string.Empty },
        { "JPK.Faktury[-].OpisZaliczki.Vat", string.Empty },
        { "JPK.Faktury[-].OpisZaliczki.Zaplata", string.Empty }
    };

    /// <summary>
    /// Column names for which ShouldDisplaySummary returns true. They cover the net, VAT and PLN
    /// VAT amounts of the 0, 5, 8 and 23 buckets, but only the net amount of the exempt bucket.
    /// Columns of Stawka4, StawkaNp and StawkaOo are not listed, so they get no summary.
    /// </summary>
    private readonly List<string> summaryColumns = new List<string>
    {
        "Stawka0.KwotaNetto", "Stawka0.KwotaVat", "Stawka0.KwotaVatPLN", "Stawka5.KwotaNetto", "Stawka5.KwotaVat",
        "Stawka5.KwotaVatPLN", "Stawka8.KwotaNetto", "Stawka8.KwotaVat", "Stawka8.KwotaVatPLN", "Stawka23.KwotaNetto",
        "Stawka23.KwotaVat", "Stawka23.KwotaVatPLN", "StawkaZw.KwotaNetto"
    };

    /// <summary>
    /// Builds only the designer layout. The JPK content is created later by WczytajFaktury or
    /// OnDocumentEdit.
    /// </summary>
    public FEdycjaJpkFa4()
    {
        InitializeComponent();
    }

    /// <summary>
    /// FormClosing fires before the close completes, so the position is saved even when another
    /// handler later cancels the close.
    /// </summary>
    private void FEdycjaJpkFa4_FormClosing(object? sender, FormClosingEventArgs e)
    {
        SaveFormPosition();
    }

    /// <summary>
    /// Only the Rodzaj column is renamed here. Every other name is resolved by the base class.
    /// </summary>
    protected override string PobierzNazweKolumny(string nazwa)
    {
        if (nazwa == "Rodzaj")
        {
            return "Rodzaj faktury";
        }
        return base.PobierzNazweKolumny(nazwa);
    }

    /// <summary>
    /// The order matters. UpdateDocumentData first copies the editor's state and JSON into the
    /// current record. ZapiszDokument then stores that record and returns one that replaces it.
    /// DocumentID is read from the returned record, so the form refers to what was stored.
    /// </summary>
    protected override void DocumentSave()
    {
        UpdateDocumentData();
        SetCurrentDocument(DokumentJPK.ZapiszDokument(GetCurrentDocument()));
        base.DocumentID = GetCurrentDocument().Dokument.ID;
    }

    /// <summary>
    /// Restores the window position from the registry under the key FEdycjaJpkFa3, passing the main
    /// window's bounds. SaveFormPosition writes under the same key, so the two keys must change
    /// together.
    /// </summary>
    protected override void Inicjalizacja()
    {
        RegistryHelper.FormPositionRestore(this, "FEdycjaJpkFa3", MainFormHolder.MainWindow.Bounds);
    }

    /// <summary>
    /// Returns true at once when no field reports an error. Otherwise the messages are shown in
    /// FWynikWalidacjiPolJPK, and the form counts as valid only when the user closes that dialog
    /// with OK; any other result returns false. The using block disposes the dialog on both paths.
    /// </summary>
    protected override bool IsFormValid()
    {
        List<string> allFieldErrorMessages = jpkDocument.GetAllFieldErrorMessages();
        if (allFieldErrorMessages.Any())
        {
            using (FWynikWalidacjiPolJPK fWynikWalidacjiPolJPK = new FWynikWalidacjiPolJPK())
            {
                fWynikWalidacjiPolJPK.SetErrorMessages(allFieldErrorMessages);
                if (fWynikWalidacjiPolJPK.ShowDialog() == DialogResult.OK)
                {
                    return true;
                }
            }
            return false;
        }
        return true;
    }

    /// <summary>
    /// Loads the stored file by base.DocumentID, then builds the edit controls from the loaded
    /// document's groups.
    /// </summary>
    protected override void OnDocumentEdit(int documentId)
    {
        LoadDocument(base.DocumentID);
        CreateControls(jpkDocument.Groups);
    }

    /// <summary>
    /// Starts an empty record stamped with the creation time and the current user. No JPK content
    /// is built here; jpkDocument stays unset until WczytajFaktury fills it.
    /// </summary>
    protected override void OnDocumentNew()
    {
        SetCurrentDocument(new DokumentJPK());
        GetCurrentDocument().Dokument.DataUtworzenia = DateTime.Now;
        // DataUtworzenia and DCDate both get the current time here. UpdateDocumentData later
        // overwrites DataUtworzenia with the header's generation date.
        GetCurrentDocument().Dokument.DCDate = DateTime.Now;
        // The null-forgiving operator assumes a logged-in profile. With a null profile this line
        // throws NullReferenceException before the name is read.
        GetCurrentDocument().Dokument.DCUserID = CCommonSettings.CurrentUserProfile!.Id;
        GetCurrentDocument().Dokument.DCUserName = CCommonSettings.CurrentUserProfile!.Nazwa;
    }

    /// <summary>
    /// The kinds tested here are the prefixes written into DalbenoID ("Kind;ID") by the Add*
    /// methods. A new prefix there needs a branch here too. An unknown kind does nothing.
    /// </summary>
    protected override void OtworzDokument(string rodzajDokumentu, string? idDokumentu)
    {
        // Converts the ID part of the DalbenoID back to a number before passing it to the editor
        // for the matching kind.
        var documentId = DataGettingHelper.ToInt(idDokumentu);
        if (rodzajDokumentu == "Sprzedaz")
        {
            FakturySprzedazy.Edytuj(documentId);
        }
        else if (rodzajDokumentu == "FakturaZaliczkowa")
        {
            FakturyZaliczkowe.Edytuj(documentId);
        }
        else if (rodzajDokumentu == "FakturaKoncowa")
        {
            FakturyKoncowe.Edytuj(documentId);
        }
        else if (rodzajDokumentu == "Korekta")
        {
            KorektySprzedazy.Edytuj(documentId);
        }
        else if (rodzajDokumentu == "Rachunek")
        {
            Rachunki.Edytuj(documentId);
        }
    }

    /// <summary>
    /// These columns identify a row's source document. DalbenoID holds the Kind;ID text written by
    /// the Add* methods.
    /// </summary>
    protected override IEnumerable<string> PobierzKolumnyIdentyfikujaceDokument()
    {
        return new string[4] { "DalbenoID", "NrFaktury", "Sprzedawca.Nip", "Nabywca.Nip" };
    }

    /// <summary>
    /// RazemBrutto is the only column reported as a quantity.
    /// </summary>
    protected override IEnumerable<string> PobierzKolumnyIlosciowe()
    {
        return new string[1] { "RazemBrutto" };
    }

    /// <summary>
    /// Looks up the element's full name in displayNames. When the name is absent, it falls back to
    /// Description, and to Name if Description is null. Example: JPK.Podmiot.Nip yields its caption
    /// from the table, while a name missing from the table returns its Description.
    /// </summary>
    protected override string? PobierzNazwe(IJpkElement element)
    {
        string name = element.Name;
        if (!displayNames.ContainsKey(name))
        {
            return element.Description ?? element.Name;
        }
        return displayNames[name];
    }

    /// <summary>
    /// Delegates the checksum recalculation to the document model, so jpkDocument must already be
    /// set.
    /// </summary>
    protected override void PrzeliczSumyKontrolne()
    {
        jpkDocument.CalculateChecksums();
    }

    /// <summary>
    /// Tests membership in summaryColumns. List.Contains compares strings exactly, case included.
    /// </summary>
    protected override bool ShouldDisplaySummary(string columnName)
    {
        return summaryColumns.Contains(columnName);
    }

    /// <summary>
    /// Entry point for a new file. It copies the selection parameters into the record before
    /// WczytajDokument passes that record to the base form. It then builds the model from the
    /// database, stamps the record's Wersja, and replaces jpkDocument with a new document loaded
    /// from the model. Display names are applied after LoadModel, and the controls are created
    /// last, from the new groups.
    /// </summary>
    public void WczytajFaktury(ParametryJPK parametry)
    {
        GetCurrentDocument().Dokument.Waluta = parametry.Waluta;
        Plik = parametry.Plik;
        Rodzaj = parametry.RodzajDokumentu;
        GetCurrentDocument().Dokument.IDPodmiotu = parametry.IDPodmiotu;
        GetCurrentDocument().Dokument.DataOd = parametry.DataOd;
        GetCurrentDocument().Dokument.DataDo = parametry.DataDo;
        WczytajDokument(GetCurrentDocument().Dokument);
        // BuildJpkModel can throw InvalidOperationException. By then the record fields above have
        // already changed, but jpkDocument has not yet been replaced.
        JpkFa4 model = BuildJpkModel(parametry);
        // Every new file built here gets the text 0 WK in Wersja.
        GetCurrentDocument().Dokument.Wersja = "0 WK";
        // A fresh document replaces any earlier one, so calling WczytajFaktury again discards
        // earlier edits held in jpkDocument.
        jpkDocument = new JpkFa4Document();
        jpkDocument.LoadModel(model);
        jpkDocument.LoadDisplayNames(displayNames);
        CreateControls(jpkDocument.Groups);
    }

    /// <summary>
    /// Runs six independent queries that share the date, entity, counterparty, register-date and
    /// OSS settings. It returns their results together with the filter in one CDokumentySprzedazy.
    /// Each query is created fresh, filtered, given an optional currency condition and read as a
    /// single page. .Date cuts DateFrom and DateTo to midnight, so any time of day on them is
    /// ignored.
    /// </summary>
    private static CDokumentySprzedazy LoadSalesDocuments(CFiltrDokumentowSprzedazy filtr)
    {
        NavBDFakturySprzedazyID navBDFakturySprzedazyID = new NavBDFakturySprzedazyID();
        // A negative KontrahentID switches the counterparty filter off. Any ID of zero or more
        // filters by that counterparty. The retail-status filter is set only on this
        // query; the other five queries have no retail condition.
        navBDFakturySprzedazyID.SetFilter(new CFiltrFaktur
        {
            StatusDatyOdDo = Status.Wlaczony,
            StatusPodmiot = Status.Wlaczony,
            StatusKontrahent = ((filtr.KontrahentID >= 0) ? Status.Wlaczony : Status.Wylaczony),
            IdKontrahenta = filtr.KontrahentID,
            DataOd = filtr.DateFrom.Date,
            DataDo = filtr.DateTo.Date,
            IdPodmiotu = filtr.PodmiotID,
            WyborWedlugDaty = filtr.DataRejestruVAT,
            StatusDetaliczny = (filtr.UwzglednijFakturyDetaliczne ? StatusDetaliczny.WszystkieFaktury : StatusDetaliczny.TylkoNieDetaliczne),
            StatusProceduraOSS = filtr.StatusProceduraOSS,
            ProceduraOSS = filtr.ProceduraOSS
        });
        // A blank or whitespace currency adds no condition, so documents in every currency are
        // returned. The symbol is placed inside a quoted SQL literal, with each apostrophe doubled
        // so it stays part of the literal; for example A'B becomes A''B.
        if (!string.IsNullOrWhiteSpace(filtr.Waluta))
        {
            navBDFakturySprzedazyID.SetPermanentUserFilter(string.Format("dokumenty.Waluta.Symbol = '{0}'", filtr.Waluta.Replace("'", "''")));
        }
        // With PageSize at int.MaxValue, FirstPage returns every matching row at once. No further
        // pages are read.
        navBDFakturySprzedazyID.PageSize = int.MaxValue;
        DataTable faktury = navBDFakturySprzedazyID.FirstPage();
        // Corrections use the same settings as invoices, but their currency condition refers to
        // the korekty alias. The other queries use dokumenty.
        NavBDKorektySprzedazyID navBDKorektySprzedazyID = new NavBDKorektySprzedazyID();
        navBDKorektySprzedazyID.SetFilter(new CFiltrFaktur
        {
            StatusDatyOdDo = Status.Wlaczony,
            StatusPodmiot = Status.Wlaczony,
            StatusKontrahent = ((filtr.KontrahentID >= 0) ? Status.Wlaczony : Status.Wylaczony),
            IdKontrahenta = filtr.KontrahentID,
            DataOd = filtr.DateFrom.Date,
            DataDo = filtr.DateTo.Date,
            IdPodmiotu = filtr.PodmiotID,
            WyborWedlugDaty = filtr.DataRejestruVAT,
            StatusProceduraOSS = filtr.StatusProceduraOSS,
            ProceduraOSS = filtr.ProceduraOSS
        });
        if (!string.IsNullOrWhiteSpace(filtr.Waluta))
        {
            navBDKorektySprzedazyID.SetPermanentUserFilter(string.Format("korekty.Waluta.Symbol = '{0}'", filtr.Waluta.Replace("'", "''")));
        }
        navBDKorektySprzedazyID.PageSize = int.MaxValue;
        DataTable korekty = navBDKorektySprzedazyID.FirstPage();
        // Advance invoices are queried with the same settings. BuildJpkModel reads them twice:
        // once as ZAL invoices and once as orders.
        NavBDFakturyZaliczkoweID navBDFakturyZaliczkoweID = new NavBDFakturyZaliczkoweID();
        navBDFakturyZaliczkoweID.SetFilter(new CFiltrFaktur
        {
            StatusDatyOdDo = Status.Wlaczony,
            StatusPodmiot = Status.Wlaczony,
            StatusKontrahent = ((filtr.KontrahentID >= 0) ? Status.Wlaczony : Status.Wylaczony),
            IdKontrahenta = filtr.KontrahentID,
            DataOd = filtr.DateFrom.Date,
            DataDo = filtr.DateTo.Date,
            IdPodmiotu = filtr.PodmiotID,
            WyborWedlugDaty = filtr.DataRejestruVAT,
            StatusProceduraOSS = filtr.StatusProceduraOSS,
            ProceduraOSS = filtr.ProceduraOSS
        });
        if (!string.IsNullOrWhiteSpace(filtr.Waluta))
        {
            navBDFakturyZaliczkoweID.SetPermanentUserFilter(string.Format("dokumenty.Waluta.Symbol = '{0}'", filtr.Waluta.Replace("'", "''")));
        }
        navBDFakturyZaliczkoweID.PageSize = int.MaxValue;
        DataTable zaliczki = navBDFakturyZaliczkoweID.FirstPage();
        // Final invoices are queried with the same settings. Their items are later taken from the
        // linked order, not from this row set.
        NavBDFakturyKoncoweID navBDFakturyKoncoweID = new NavBDFakturyKoncoweID();
        navBDFakturyKoncoweID.SetFilter(new CFiltrFaktur
        {
            StatusDatyOdDo = Status.Wlaczony,
            StatusPodmiot = Status.Wlaczony,
            StatusKontrahent = ((filtr.KontrahentID >= 0) ? Status.Wlaczony : Status.Wylaczony),
            IdKontrahenta = filtr.KontrahentID,
            DataOd = filtr.DateFrom.Date,
            DataDo = filtr.DateTo.Date,
            IdPodmiotu = filtr.PodmiotID,
            WyborWedlugDaty = filtr.DataRejestruVAT,
            StatusProceduraOSS = filtr.StatusProceduraOSS,
            ProceduraOSS = filtr.ProceduraOSS
        });
        if (!string.IsNullOrWhiteSpace(filtr.Waluta))
        {
            navBDFakturyKoncoweID.SetPermanentUserFilter(string.Format("dokumenty.Waluta.Symbol = '{0}'", filtr.Waluta.Replace("'", "''")));
        }
        navBDFakturyKoncoweID.PageSize = int.MaxValue;
        DataTable koncowe = navBDFakturyKoncoweID.FirstPage();
        // Receipts use CFiltrParagon instead of CFiltrFaktur but receive the same settings.
        NavBDParagonyID navBDParagonyID = new NavBDParagonyID();
        navBDParagonyID.SetFilter(new CFiltrParagon
        {
            StatusDatyOdDo = Status.Wlaczony,
            StatusPodmiot = Status.Wlaczony,
            StatusKontrahent = ((filtr.KontrahentID >= 0) ? Status.Wlaczony : Status.Wylaczony),
            IdKontrahenta = filtr.KontrahentID,
            DataOd = filtr.DateFrom.Date,
            DataDo = filtr.DateTo.Date,
            IdPodmiotu = filtr.PodmiotID,
            WyborWedlugDaty = filtr.DataRejestruVAT,
            StatusProceduraOSS = filtr.StatusProceduraOSS,
            ProceduraOSS = filtr.ProceduraOSS
        });
        if (!string.IsNullOrWhiteSpace(filtr.Waluta))
        {
            navBDParagonyID.SetPermanentUserFilter(string.Format("dokumenty.Waluta.Symbol = '{0}'", filtr.Waluta.Replace("'", "''")));
        }
        navBDParagonyID.PageSize = int.MaxValue;
        DataTable paragony = navBDParagonyID.FirstPage();
        // Bills are queried with the same settings. AddBills later marks every one of them exempt.
        NavBDRachunkiID navBDRachunkiID = new NavBDRachunkiID();
        navBDRachunkiID.SetFilter(new CFiltrFaktur
        {
            StatusDatyOdDo = Status.Wlaczony,
            StatusPodmiot = Status.Wlaczony,
            StatusKontrahent = ((filtr.KontrahentID >= 0) ? Status.Wlaczony : Status.Wylaczony),
            IdKontrahenta = filtr.KontrahentID,
            DataOd = filtr.DateFrom.Date,
            DataDo = filtr.DateTo.Date,
            IdPodmiotu = filtr.PodmiotID,
            WyborWedlugDaty = filtr.DataRejestruVAT,
            StatusProceduraOSS = filtr.StatusProceduraOSS,
            ProceduraOSS = filtr.ProceduraOSS
        });
        if (!string.IsNullOrWhiteSpace(filtr.Waluta))
        {
            navBDRachunkiID.SetPermanentUserFilter(string.Format("dokumenty.Waluta.Symbol = '{0}'", filtr.Waluta.Replace("'", "''")));
        }
        navBDRachunkiID.PageSize = int.MaxValue;
        DataTable rachunki = navBDRachunkiID.FirstPage();
        // The six tables share one type, so swapping two arguments would still compile. Their
        // order here must match the constructor's parameter order.
        return new CDokumentySprzedazy(faktury, korekty, zaliczki, koncowe, paragony, rachunki, filtr);
    }

    /// <summary>
    /// Builds the full model. First throws InvalidOperationException when the cache has no entity
    /// with the filter's PodmiotID, or when no tax office has the parameters' office code.
    /// Nothing is added to the model in that case.
    /// </summary>
    private JpkFa4 BuildJpkModel(ParametryJPK settings)
    {
        // Documents are loaded before the entity lookup, so the queries run even when the lookup
        // below then throws.
        CDokumentySprzedazy cDokumentySprzedazy = LoadSalesDocuments(settings.Filtr);
        // The entity is read from the in-memory cache, not from the queries above. First throws
        // when the cache holds no entity with the filter's ID.
        IPodmiot podmiot = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Podmioty.First((IPodmiot p) => p.ID == settings.Filtr.PodmiotID);
        JpkFa4 jpkFa4 = new JpkFa4();
        // The filter currency is copied unchanged, so a blank filter also leaves a blank default
        // currency.
        jpkFa4.Naglowek.DomyslnyKodWaluty = settings.Filtr.Waluta;
        jpkFa4.Naglowek.DataWytworzeniaJpk = DateTime.Now;
        // The period comes from the loaded document set, not directly from the parameters.
        jpkFa4.Naglowek.DataOd = cDokumentySprzedazy.DataOd;
        jpkFa4.Naglowek.DataDo = cDokumentySprzedazy.DataDo;
        // Looks the office up by code in UrzadSkarbowy.Urzedy. First throws when no office
        // matches.
        jpkFa4.Naglowek.UrzadSkarbowy = UrzadSkarbowy.Urzedy.First((UrzadSkarbowy u) => u.Kod == settings.UrzadSkarbowy);
        // The entity's tax number is normalized. The country code further down is derived from
        // DoDrukuNip, a separate field.
        jpkFa4.Podmiot.NIP = NIPNormalizuj(podmiot.Nip);
        jpkFa4.Podmiot.Nazwa = podmiot.DoDrukuNazwa;
        // EmptyToNull turns empty registry and address parts into null, so no empty string is
        // written as a value.
        jpkFa4.Podmiot.Regon = EmptyToNull(podmiot.Regon);
        jpkFa4.Podmiot.Adres.KodPocztowy = EmptyToNull(podmiot.Kod);
        jpkFa4.Podmiot.Adres.Miejscowosc = EmptyToNull(podmiot.Miejscowosc);
        jpkFa4.Podmiot.Adres.Ulica = EmptyToNull(podmiot.Ulica);
        jpkFa4.Podmiot.Adres.NrDomu = EmptyToNull(podmiot.NrDomu);
        jpkFa4.Podmiot.Adres.NrLokalu = EmptyToNull(podmiot.NrMieszkania);
        jpkFa4.Podmiot.Adres.Gmina = EmptyToNull(podmiot.Gmina);
        jpkFa4.Podmiot.Adres.Powiat = EmptyToNull(podmiot.Powiat);
        jpkFa4.Podmiot.Adres.Wojewodztwo = EmptyToNull(podmiot.Wojewodztwo);
        jpkFa4.Podmiot.Adres.Poczta = EmptyToNull(podmiot.Poczta);
        // Falls back to PL when NIPPobierzKodKraju derives no country code from DoDrukuNip.
        jpkFa4.Podmiot.Adres.KodPanstwa = NIPPobierzKodKraju(podmiot.DoDrukuNip) ?? "PL";
        // The Add* calls run in a fixed order. Faktury therefore lists sales invoices, then bills,
        // corrections, advance invoices and final invoices. Orders go into the separate Zamowienia
        // list. Each call only appends, so the new model holds exactly what these six calls add.
        AddSalesInvoices(jpkFa4, cDokumentySprzedazy, settings);
        AddBills(jpkFa4, cDokumentySprzedazy, settings);
        AddCorrections(jpkFa4, cDokumentySprzedazy, settings);
        AddAdvanceInvoices(jpkFa4, cDokumentySprzedazy, settings);
        AddFinalInvoices(jpkFa4, cDokumentySprzedazy, settings);
        AddOrders(jpkFa4, cDokumentySprzedazy, settings);
        return jpkFa4;
    }

    /// <summary>
    /// Turns both null and "" into null. Whitespace-only text is kept, because only IsNullOrEmpty
    /// is tested.
    /// </summary>
    private string? EmptyToNull(string? raw)
    {
        if (!string.IsNullOrEmpty(raw))
        {
            return raw;
        }
        return null;
    }

    /// <summary>
    /// Maps the program's numeric VAT rate to the text code written into items. Values equal to a
    /// case constant are settled by the switch, even if a StawkiVAT entry converts to the same
    /// number. Example: 23 gives 23 and 0 gives WDT. An OO rate gives null, so the item carries no
    /// rate code. A value that matches nothing throws ApplicationException, showing the rate
    /// through ToActualString.
    /// </summary>
    private string? GetVatRateCode(int stawka)
    {
        switch (stawka)
        {
            case 0:
                return "WDT";
            case 3:
                return "0 KR";
            case 4:
                return "0 WK";
            case 5:
                return "5";
            case 7:
                return "7";
            case 8:
                return "8";
            case 22:
                return "22";
            case 23:
                return "23";
            default:
                // Values that are not case constants are compared here in order, and the first
                // match wins.
                if (stawka == StawkiVATHelper.ToInt(StawkiVAT.ZW))
                {
                    return "zw";
                }
                if (stawka == StawkiVATHelper.ToInt(StawkiVAT.NPUE))
                {
                    return "np I";
                }
                if (stawka == StawkiVATHelper.ToInt(StawkiVAT.NP))
                {
                    return "np II";
                }
                if (stawka == StawkiVATHelper.ToInt(StawkiVAT.ZeroProcentWDT) || stawka == StawkiVATHelper.ToInt(StawkiVAT.ZeroProcentEksport))
                {
                    return "WDT";
                }
                if (stawka == StawkiVATHelper.ToInt(StawkiVAT.OO))
                {
                    return null;
                }
                throw new ApplicationException(string.Format("Nieznana stawka VAT [{0}]", StawkiVATHelper.ToActualString(stawka)));
        }
    }

    /// <summary>
    /// OSS items keep their percentage as a plain number. Values from 0 to 99 pass through
    /// unchanged, and anything outside that range, negative or above 99, becomes 0. Example: 21
    /// stays 21, and 253 becomes 0.
    /// </summary>
    private static int GetOssRate(int StawkaProcentowa)
    {
        if (StawkaProcentowa >= 0 && StawkaProcentowa <= 99)
        {
            return StawkaProcentowa;
        }
        return 0;
    }

    /// <summary>
    /// Chooses the form of the buyer's tax ID in three cases. A number that NIPPolski accepts is
    /// normalized. Otherwise the raw text is kept only when ZachowajNumeryNIP is set, and set to
    /// null when it is not. The EU country code is derived from the raw value in every case, so a
    /// buyer can have a country code with no NIP written.
    /// </summary>
    private void SetBuyerTaxId(PodmiotNaFakturze target, string? rozdzielcza, ParametryJPK parametry)
    {
        if (NIPPolski(rozdzielcza))
        {
            target.Nip = NIPNormalizuj(rozdzielcza);
            target.KodKrajuUE = NIPPobierzKodKraju(rozdzielcza);
        }
        else if(parametry.ZachowajNumeryNIP)
        {
            target.Nip = rozdzielcza;
            target.KodKrajuUE = NIPPobierzKodKraju(rozdzielcza);
        }
        else
        {
            target.Nip = null;
            target.KodKrajuUE = NIPPobierzKodKraju(rozdzielcza);
        }
    }

    /// <summary>
    /// Restores a saved file. The record is read by ID, its kind and file name are copied into the
    /// form, and jpkDocument is rebuilt from the JSON in Dane. Display names are reapplied after
    /// FromJson, in the same order WczytajFaktury uses after LoadModel.
    /// </summary>
    private void LoadDocument(int documentId)
    {
        SetCurrentDocument(DokumentJPK.WczytajDokument(documentId));
        Rodzaj = GetCurrentDocument().Dokument.RodzajDokumentu;
        Plik = GetCurrentDocument().Dokument.Nazwa;
        WczytajDokument(GetCurrentDocument().Dokument);
        // Dane holds the JSON that UpdateDocumentData wrote through ToJson.
        jpkDocument = JpkFa4Document.FromJson(GetCurrentDocument().Dokument.Dane);
        jpkDocument.LoadDisplayNames(displayNames);
    }

    /// <summary>
    /// Copies the editor's state into the record before saving. The modification stamps take the
    /// current time and user. The creation date and the period are parsed back from header fields,
    /// so edits to those fields reach the record. Dane receives the full JSON that LoadDocument
    /// later reads.
    /// </summary>
    private void UpdateDocumentData()
    {
        GetCurrentDocument().Dokument.DMDate = DateTime.Now;
        GetCurrentDocument().Dokument.DMUserID = CCommonSettings.CurrentUserProfile!.Id;
        GetCurrentDocument().Dokument.DMUserName = CCommonSettings.CurrentUserProfile!.Nazwa;
        // ToDateTime parses each header field's Value. These keys have no JPK. prefix, unlike
        // displayNames, and must match the header names inside JpkFa4Document.
        GetCurrentDocument().Dokument.DataUtworzenia = DataGettingHelper.ToDateTime(jpkDocument.Naglowek["Naglowek.DataWytworzeniaJpk"].Value);
        GetCurrentDocument().Dokument.DataOd = DataGettingHelper.ToDateTime(jpkDocument.Naglowek["Naglowek.DataOd"].Value);
        GetCurrentDocument().Dokument.DataDo = DataGettingHelper.ToDateTime(jpkDocument.Naglowek["Naglowek.DataDo"].Value);
        GetCurrentDocument().Dokument.RodzajDokumentu = DataGettingHelper.ToString(Rodzaj);
        GetCurrentDocument().Dokument.Nazwa = Plik;
        GetCurrentDocument().Dokument.Dane = jpkDocument.ToJson();
    }

    /// <summary>
    /// Pairs with Inicjalizacja. Both use the same registry key.
    /// </summary>
    private void SaveFormPosition()
    {
        RegistryHelper.FormPositionSave(this, "FEdycjaJpkFa3");
    }

    /// <summary>
    /// Maps each sales invoice to one JPK invoice of kind VAT, together with its items. The
    /// currency rate is set on the price counter before FillRateTotals reads its sums.
    /// Invoice-level exemption is decided after all items are added, from the items' VAT values.
    /// </summary>
    private void AddSalesInvoices(JpkFa4 jpk, CDokumentySprzedazy dokumenty, ParametryJPK parametry)
    {
        foreach (DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.Faktura faktura in dokumenty.Faktury)
        {
            Dalbeno.Jpk.Fa4.Model.Faktura jpkFaktura = new Dalbeno.Jpk.Fa4.Model.Faktura();
            // Uses the Sprzedaz prefix, which OtworzDokument maps back to FakturySprzedazy.Edytuj.
            jpkFaktura.DalbenoID = $"{"Sprzedaz"};{faktura.Dokument.ID}";
            jpkFaktura.RodzajFaktury = "VAT";
            jpkFaktura.IsSplitPayment = faktura.Dokument.SplitPayment;
            jpkFaktura.OznaczenieFaktury = faktura.Dokument.Oznaczenie;
            jpkFaktura.NrFaktury = faktura.Dokument.NrDokumentu;
            jpkFaktura.DataWystawienia = faktura.Dokument.DataWystawienia;
            jpkFaktura.DataZakonczeniaUslugi = faktura.Dokument.DataSprzedazy;
            jpkFaktura.KodWaluty = faktura.Dokument.WalutaSymbol;
            jpkFaktura.Sprzedawca.Nazwa = faktura.Dokument.SprzedawcaNazwa;
            // Line breaks become semicolons, so a two-line address is written as one line with a
            // semicolon between its parts.
            jpkFaktura.Sprzedawca.Adres = faktura.Dokument.SprzedawcaAdres.Replace(Environment.NewLine, ";");
            jpkFaktura.Sprzedawca.Nip = NIPNormalizuj(faktura.Dokument.SprzedawcaNIP);
            jpkFaktura.Sprzedawca.KodKrajuUE = NIPPobierzKodKraju(faktura.Dokument.SprzedawcaNIP);
            jpkFaktura.Nabywca.Nazwa = faktura.Dokument.NabywcaNazwa;
            // The buyer address also has non-breaking spaces replaced with ordinary spaces, after
            // the line breaks are handled.
            jpkFaktura.Nabywca.Adres = faktura.Dokument.NabywcaAdres.Replace(Environment.NewLine, ";").Replace($"{'\u00A0'}", " ");
            SetBuyerTaxId(jpkFaktura.Nabywca, faktura.Dokument.NabywcaNIP, parametry);
            // Sets the document's rate and currency on the counter before any totals are read from
            // it, the PLN VAT amounts included.
            faktura.Licznik.UstawKursWaluty(faktura.Dokument.WalutaKurs, faktura.Dokument.WalutaSymbol);
            FillRateTotals(jpkFaktura, faktura.Licznik, faktura.Dokument.ProceduraOSS);
            foreach (DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.PozycjaFaktury pozycja in faktura.Pozycje)
            {
                Dalbeno.Jpk.Fa4.Model.PozycjaFaktury pozycjaFaktury = new Dalbeno.Jpk.Fa4.Model.PozycjaFaktury();
                // Every item carries its document's DalbenoID, so its lines can be matched to that
                // document.
                pozycjaFaktury.DalbenoID = $"{"Sprzedaz"};{faktura.Dokument.ID}";
                // TrimProductName may cut the name to 256 characters, and EmptyToNull then turns
                // an empty name into null.
                pozycjaFaktury.NazwaTowaru = EmptyToNull(TrimProductName(pozycja.NazwaTowaru, parametry));
                pozycjaFaktury.Jednostka = EmptyToNull(pozycja.Jednostka);
                pozycjaFaktury.Ilosc = pozycja.Ilosc;
                // KwotaRabatu is fixed at 0, while the price and value come from the PoRabacie
                // fields.
                pozycjaFaktury.KwotaRabatu = 0m;
                pozycjaFaktury.CenaNetto = Zaokraglanie.DecimalRound(pozycja.CenaNettoPoRabacie, 2);
                pozycjaFaktury.WartoscNetto = Zaokraglanie.DecimalRound(pozycja.WartoscNettoPoRabacie, 2);
                // Gross price and gross value are written only for items priced from gross. For
                // other items they keep the model's default.
                if (pozycja.LiczOdCenBrutto)
                {
                    pozycjaFaktury.CenaBrutto = Zaokraglanie.DecimalRound(pozycja.CenaBruttoPoRabacie, 2);
                    pozycjaFaktury.WartoscBrutto = Zaokraglanie.DecimalRound(pozycja.WartoscBruttoPoRabacie, 2);
                }
                // OSS documents get the plain percentage in StawkaPodatkuOSS, and all other
                // documents get the text code in StawkaPodatku. An item never gets both.
                if (faktura.Dokument.ProceduraOSS)
                {
                    pozycjaFaktury.StawkaPodatkuOSS = GetOssRate(pozycja.VAT);
                }
                else
                {
                    pozycjaFaktury.StawkaPodatku = GetVatRateCode(pozycja.VAT);
                }
                jpkFaktura.Pozycje.Add(pozycjaFaktury);
            }
            // If any item has VAT 253, the whole invoice is marked exempt. The configured basis
            // title then goes into exactly one of PodstawaZwolnieniaA, B or C. A basis value
            // outside the three cases sets the flag but writes no title.
            if (faktura.Pozycje.Any((DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.PozycjaFaktury p) => p.VAT == 253))
            {
                jpkFaktura.ZwolnienieOdPodatku = true;
                switch (parametry.ParametryJpkFa.FakturyZwolnieniePodstawa)
                {
                    case PodstawaZwolnieniaVat.Ustawa:
                        jpkFaktura.PodstawaZwolnieniaA = parametry.ParametryJpkFa.FakturyZwolnienieTytul;
                        break;
                    case PodstawaZwolnieniaVat.Dyrektywa:
                        jpkFaktura.PodstawaZwolnieniaB = parametry.ParametryJpkFa.FakturyZwolnienieTytul;
                        break;
                    case PodstawaZwolnieniaVat.Inna:
                        jpkFaktura.PodstawaZwolnieniaC = parametry.ParametryJpkFa.FakturyZwolnienieTytul;
                        break;
                }
            }
            jpk.Faktury.Add(jpkFaktura);
        }
    }

    /// <summary>
    /// Works like AddSalesInvoices, with two differences. Items come from the order linked to the
    /// final invoice (ZamowienieDoKoncowej), not from invoice items. The numbers of the linked
    /// advance invoices are also joined into NumeryPoprzednichZaliczek.
    /// </summary>
    private void AddFinalInvoices(JpkFa4 jpk, CDokumentySprzedazy dokumenty, ParametryJPK parametry)
    {
        foreach (DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.FakturaKoncowa koncowa in dokumenty.Koncowe)
        {
            Dalbeno.Jpk.Fa4.Model.Faktura faktura = new Dalbeno.Jpk.Fa4.Model.Faktura();
            faktura.DalbenoID = $"{"FakturaKoncowa"};{koncowa.Dokument.ID}";
            faktura.RodzajFaktury = "VAT";
            faktura.IsSplitPayment = koncowa.Dokument.SplitPayment;
            faktura.NrFaktury = koncowa.Dokument.NrDokumentu;
            faktura.DataWystawienia = koncowa.Dokument.DataWystawienia;
            faktura.DataZakonczeniaUslugi = koncowa.Dokument.DataSprzedazy;
            faktura.KodWaluty = koncowa.Dokument.WalutaSymbol;
            faktura.Sprzedawca.Nazwa = koncowa.Dokument.SprzedawcaNazwa;
            faktura.Sprzedawca.Adres = koncowa.Dokument.SprzedawcaAdres.Replace(Environment.NewLine, ";");
            faktura.Sprzedawca.Nip = NIPNormalizuj(koncowa.Dokument.SprzedawcaNIP);
            faktura.Sprzedawca.KodKrajuUE = NIPPobierzKodKraju(koncowa.Dokument.SprzedawcaNIP);
            faktura.Nabywca.Nazwa = koncowa.Dokument.NabywcaNazwa;
            faktura.Nabywca.Adres = koncowa.Dokument.NabywcaAdres.Replace(Environment.NewLine, ";").Replace($"{'\u00A0'}", " ");
            SetBuyerTaxId(faktura.Nabywca, koncowa.Dokument.NabywcaNIP, parametry);
            // The rate is set on the document's own counter before FillRateTotals reads it.
            koncowa.Dokument.Licznik.UstawKursWaluty(koncowa.Dokument.WalutaKurs, koncowa.Dokument.WalutaSymbol);
            // Joins the numbers with "; ", so A1 and A2 give A1; A2. An empty list gives an empty
            // string, not null.
            faktura.NumeryPoprzednichZaliczek = string.Join("; ", koncowa.Dokument.FakturyZaliczkowe.Select((DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CFakturaZaliczkowa s) => s.NrDokumentu));
            FillRateTotals(faktura, koncowa.Dokument.Licznik, koncowa.Dokument.ProceduraOSS);
            foreach (DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CZamowieniePozycja pozycja in koncowa.Dokument.ZamowienieDoKoncowej.Pozycje)
            {
                Dalbeno.Jpk.Fa4.Model.PozycjaFaktury pozycjaFaktury = new Dalbeno.Jpk.Fa4.Model.PozycjaFaktury();
                pozycjaFaktury.DalbenoID = $"{"FakturaKoncowa"};{koncowa.Dokument.ID}";
                pozycjaFaktury.NazwaTowaru = EmptyToNull(TrimProductName(pozycja.NazwaTowaru, parametry));
                pozycjaFaktury.Jednostka = EmptyToNull(pozycja.Jednostka);
                pozycjaFaktury.Ilosc = pozycja.Ilosc;
                pozycjaFaktury.KwotaRabatu = 0m;
                pozycjaFaktury.CenaNetto = Zaokraglanie.DecimalRound(pozycja.CenaNettoPoRabacie, 2);
                pozycjaFaktury.WartoscNetto = Zaokraglanie.DecimalRound(pozycja.WartoscNettoPoRabacie, 2);
                if (pozycja.LiczOdCenBrutto)
                {
                    pozycjaFaktury.CenaBrutto = Zaokraglanie.DecimalRound(pozycja.CenaBruttoPoRabacie, 2);
                    pozycjaFaktury.WartoscBrutto = Zaokraglanie.DecimalRound(pozycja.WartoscBruttoPoRabacie, 2);
                }
                if (koncowa.Dokument.ProceduraOSS)
                {
                    pozycjaFaktury.StawkaPodatkuOSS = GetOssRate(pozycja.VAT);
                }
                else
                {
                    pozycjaFaktury.StawkaPodatku = GetVatRateCode(pozycja.VAT);
                }
                faktura.Pozycje.Add(pozycjaFaktury);
            }
            // Exemption is tested on the order items, the same ones written as this invoice's
            // items.
            if (koncowa.Dokument.ZamowienieDoKoncowej.Pozycje.Any((DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CZamowieniePozycja p) => p.VAT == 253))
            {
                faktura.ZwolnienieOdPodatku = true;
                switch (parametry.ParametryJpkFa.FakturyZwolnieniePodstawa)
                {
                    case PodstawaZwolnieniaVat.Ustawa:
                        faktura.PodstawaZwolnieniaA = parametry.ParametryJpkFa.FakturyZwolnienieTytul;
                        break;
                    case PodstawaZwolnieniaVat.Dyrektywa:
                        faktura.PodstawaZwolnieniaB = parametry.ParametryJpkFa.FakturyZwolnienieTytul;
                        break;
                    case PodstawaZwolnieniaVat.Inna:
                        faktura.PodstawaZwolnieniaC = parametry.ParametryJpkFa.FakturyZwolnienieTytul;
                        break;
                }
            }
            jpk.Faktury.Add(faktura);
        }
    }

    /// <summary>
    /// Maps each correction to a KOREKTA invoice. Per-rate amounts come from the Roznica part of
    /// each Stawki row and fill the buckets inline, not through FillRateTotals. The grouping
    /// matches FillRateTotals, except that rate 4 gets no Stawka4 bucket here.
    /// </summary>
    private void AddCorrections(JpkFa4 jpk, CDokumentySprzedazy dokumenty, ParametryJPK parametry)
    {
        foreach (DatabaseLibraries.DatabaseObjectProvider.Korekty.KorektaSprzedazy korektaSprzedazy in dokumenty.Korekty)
        {
            Dalbeno.Jpk.Fa4.Model.Faktura faktura = new Dalbeno.Jpk.Fa4.Model.Faktura();
            faktura.DalbenoID = $"{"Korekta"};{korektaSprzedazy.Dokument.ID}";
            faktura.RodzajFaktury = "KOREKTA";
            faktura.IsSplitPayment = korektaSprzedazy.Dokument.SplitPayment;
            faktura.OpisKorekty.NrFakturyKorygowanej = korektaSprzedazy.Dokument.OryginalNumer;
            faktura.OpisKorekty.PrzyczynaKorekty = korektaSprzedazy.Dokument.Tytul;
            // The corrected period is the original date formatted as year-month, so every day of
            // the same month gives the same period.
            faktura.OpisKorekty.OkresFakturyKorygowanej = korektaSprzedazy.Dokument.OryginalData.ToString("yyyy-MM");
            faktura.NrFaktury = korektaSprzedazy.Dokument.NrDokumentu;
            faktura.DataWystawienia = korektaSprzedazy.Dokument.DataWystawienia;
            faktura.DataZakonczeniaUslugi = korektaSprzedazy.Dokument.DataSprzedazy;
            faktura.KodWaluty = korektaSprzedazy.Dokument.WalutaSymbol;
            faktura.Sprzedawca.Nazwa = korektaSprzedazy.Dokument.SprzedawcaNazwa;
            faktura.Sprzedawca.Adres = korektaSprzedazy.Dokument.SprzedawcaAdres.Replace(Environment.NewLine, ";");
            faktura.Sprzedawca.Nip = NIPNormalizuj(korektaSprzedazy.Dokument.SprzedawcaNIP);
            faktura.Sprzedawca.KodKrajuUE = NIPPobierzKodKraju(korektaSprzedazy.Dokument.SprzedawcaNIP);
            faktura.Nabywca.Nazwa = korektaSprzedazy.Dokument.NabywcaNazwa;
            faktura.Nabywca.Adres = korektaSprzedazy.Dokument.NabywcaAdres.Replace(Environment.NewLine, ";").Replace($"{'\u00A0'}", " ");
            SetBuyerTaxId(faktura.Nabywca, korektaSprzedazy.Dokument.NabywcaNIP, parametry);
            // OSS corrections get only net and VAT totals. The per-rate buckets below are left
            // untouched.
            if (korektaSprzedazy.Dokument.ProceduraOSS)
            {
                faktura.KwotaNettoOSS = korektaSprzedazy.Stawki.SumaNetto;
                faktura.KwotaVatOSS = korektaSprzedazy.Stawki.SumaPodatek;
            }
            else
            {
                // Each rate is found with FirstOrDefault, so only the first row with that rate is
                // used. A missing rate gives null, which the ?? 0m below turns into zero.
                DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple rate0 = korektaSprzedazy.Stawki.Pozycje.FirstOrDefault((DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple s) => s.Roznica.StopaProcentowa == 0);
                DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple rateWstoO = korektaSprzedazy.Stawki.Pozycje.FirstOrDefault((DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple s) => s.Roznica.StopaProcentowa == StawkiVATHelper.ToInt(StawkiVAT.ZeroProcentWDT));
                DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple rateWstoOss = korektaSprzedazy.Stawki.Pozycje.FirstOrDefault((DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple s) => s.Roznica.StopaProcentowa == StawkiVATHelper.ToInt(StawkiVAT.ZeroProcentEksport));
                // Rates 0, ZeroProcentWDT and ZeroProcentEksport all add into Stawka0. Example:
                // 100 net at rate 0 and 50 net at ZeroProcentWDT give Stawka0.KwotaNetto 150.
                if (rate0 != null || rateWstoO != null || rateWstoOss != null)
                {
                    faktura.Stawka0.KwotaNetto = (rate0?.Roznica.KwotaNetto ?? 0m);
                    faktura.Stawka0.KwotaVat = (rate0?.Roznica.KwotaVAT ?? 0m);
                    faktura.Stawka0.KwotaNetto += (rateWstoO?.Roznica.KwotaNetto ?? 0m);
                    faktura.Stawka0.KwotaVat += (rateWstoO?.Roznica.KwotaVAT ?? 0m);
                    faktura.Stawka0.KwotaNetto += (rateWstoOss?.Roznica.KwotaNetto ?? 0m);
                    faktura.Stawka0.KwotaVat += (rateWstoOss?.Roznica.KwotaVAT ?? 0m);
                    // PLN VAT is filled only for documents not in PLN. PLN documents keep the
                    // model default.
                    if (korektaSprzedazy.Dokument.WalutaSymbol != "PLN")
                    {
                        faktura.Stawka0.KwotaVatPLN = (rate0?.Roznica.KwotaVATPLN ?? 0m);
                        faktura.Stawka0.KwotaVatPLN += (rateWstoO?.Roznica.KwotaVATPLN ?? 0m);
                        faktura.Stawka0.KwotaVatPLN += (rateWstoOss?.Roznica.KwotaVATPLN ?? 0m);
                    }
                }
                DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple rate5 = korektaSprzedazy.Stawki.Pozycje.FirstOrDefault((DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple s) => s.Roznica.StopaProcentowa == 5);
                if (rate5 != null)
                {
                    faktura.Stawka5.KwotaNetto = (rate5?.Roznica.KwotaNetto ?? 0m);
                    faktura.Stawka5.KwotaVat = (rate5?.Roznica.KwotaVAT ?? 0m);
                    if (korektaSprzedazy.Dokument.WalutaSymbol != "PLN")
                    {
                        faktura.Stawka5.KwotaVatPLN = (rate5?.Roznica.KwotaVATPLN ?? 0m);
                    }
                }
                DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple rate7 = korektaSprzedazy.Stawki.Pozycje.FirstOrDefault((DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple s) => s.Roznica.StopaProcentowa == 7);
                DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple rate8 = korektaSprzedazy.Stawki.Pozycje.FirstOrDefault((DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple s) => s.Roznica.StopaProcentowa == 8);
                // Rate 7 is merged into Stawka8, and further down rate 22 is merged into Stawka23.
                if (rate7 != null || rate8 != null)
                {
                    faktura.Stawka8.KwotaNetto = (rate8?.Roznica.KwotaNetto ?? 0m) + (rate7?.Roznica.KwotaNetto ?? 0m);
                    faktura.Stawka8.KwotaVat = (rate8?.Roznica.KwotaVAT ?? 0m) + (rate7?.Roznica.KwotaVAT ?? 0m);
                    if (korektaSprzedazy.Dokument.WalutaSymbol != "PLN")
                    {
                        faktura.Stawka8.KwotaVatPLN = (rate8?.Roznica.KwotaVATPLN ?? 0m) + (rate7?.Roznica.KwotaVATPLN ?? 0m);
                    }
                }
                DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple rate22 = korektaSprzedazy.Stawki.Pozycje.FirstOrDefault((DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple s) => s.Roznica.StopaProcentowa == 22);
                DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple rate23 = korektaSprzedazy.Stawki.Pozycje.FirstOrDefault((DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple s) => s.Roznica.StopaProcentowa == 23);
                if (rate22 != null || rate23 != null)
                {
                    faktura.Stawka23.KwotaNetto = (rate23?.Roznica.KwotaNetto ?? 0m) + (rate22?.Roznica.KwotaNetto ?? 0m);
                    faktura.Stawka23.KwotaVat = (rate23?.Roznica.KwotaVAT ?? 0m) + (rate22?.Roznica.KwotaVAT ?? 0m);
                    if (korektaSprzedazy.Dokument.WalutaSymbol != "PLN")
                    {
                        faktura.Stawka23.KwotaVatPLN = (rate23?.Roznica.KwotaVATPLN ?? 0m) + (rate22?.Roznica.KwotaVATPLN ?? 0m);
                    }
                }
                // The exempt rate fills StawkaZw only when such a row exists.
                DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple rateZw = korektaSprzedazy.Stawki.Pozycje.FirstOrDefault((DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple s) => s.Roznica.StopaProcentowa == StawkiVATHelper.ToInt(StawkiVAT.ZW));
                if (rateZw != null)
                {
                    faktura.StawkaZw.KwotaNetto = (rateZw?.Roznica.KwotaNetto ?? 0m);
                    faktura.StawkaZw.KwotaVat = (rateZw?.Roznica.KwotaVAT ?? 0m);
                    if (korektaSprzedazy.Dokument.WalutaSymbol != "PLN")
                    {
                        faktura.StawkaZw.KwotaVatPLN = (rateZw?.Roznica.KwotaVATPLN ?? 0m);
                    }
                }
                // NPUE rows fill StawkaNp, while NP rows fill StawkaOo.
                DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple rateNpI = korektaSprzedazy.Stawki.Pozycje.FirstOrDefault((DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple s) => s.Roznica.StopaProcentowa == StawkiVATHelper.ToInt(StawkiVAT.NPUE));
                if (rateNpI != null)
                {
                    faktura.StawkaNp.KwotaNetto = (rateNpI?.Roznica.KwotaNetto ?? 0m);
                    faktura.StawkaNp.KwotaVat = (rateNpI?.Roznica.KwotaVAT ?? 0m);
                    if (korektaSprzedazy.Dokument.WalutaSymbol != "PLN")
                    {
                        faktura.StawkaNp.KwotaVatPLN = (rateNpI?.Roznica.KwotaVATPLN ?? 0m);
                    }
                }
                DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple rateNpII = korektaSprzedazy.Stawki.Pozycje.FirstOrDefault((DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaStawkiTuple s) => s.Roznica.StopaProcentowa == StawkiVATHelper.ToInt(StawkiVAT.NP));
                if (rateNpII != null)
                {
                    faktura.StawkaOo.KwotaNetto = (rateNpII?.Roznica.KwotaNetto ?? 0m);
                    faktura.StawkaOo.KwotaVat = (rateNpII?.Roznica.KwotaVAT ?? 0m);
                    if (korektaSprzedazy.Dokument.WalutaSymbol != "PLN")
                    {
                        faktura.StawkaOo.KwotaVatPLN = (rateNpII?.Roznica.KwotaVATPLN ?? 0m);
                    }
                }
            }
            // RazemBrutto is set for OSS and non-OSS corrections alike, from the gross sum of
            // Stawki.
            faktura.RazemBrutto = korektaSprzedazy.Stawki.SumaBrutto;
            // Items come from PozycjeRazem, and each one uses its Roznica values for quantity,
            // prices and rate.
            foreach (DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaKorektyTuple pozycjaKorektyTuple in korektaSprzedazy.PozycjeRazem)
            {
                Dalbeno.Jpk.Fa4.Model.PozycjaFaktury pozycjaFaktury = new Dalbeno.Jpk.Fa4.Model.PozycjaFaktury();
                pozycjaFaktury.DalbenoID = $"{"Korekta"};{korektaSprzedazy.Dokument.ID}";
                pozycjaFaktury.NazwaTowaru = EmptyToNull(TrimProductName(pozycjaKorektyTuple.Roznica.NazwaTowaru, parametry));
                pozycjaFaktury.Jednostka = EmptyToNull(pozycjaKorektyTuple.Roznica.Jednostka);
                pozycjaFaktury.Ilosc = pozycjaKorektyTuple.Roznica.Ilosc;
                pozycjaFaktury.KwotaRabatu = 0m;
                pozycjaFaktury.CenaNetto = Zaokraglanie.DecimalRound(pozycjaKorektyTuple.Roznica.CenaNettoPoRabacie, 2);
                pozycjaFaktury.WartoscNetto = Zaokraglanie.DecimalRound(pozycjaKorektyTuple.Roznica.WartoscNettoPoRabacie, 2);
                if (pozycjaKorektyTuple.Roznica.LiczOdCenBrutto)
                {
                    pozycjaFaktury.CenaBrutto = Zaokraglanie.DecimalRound(pozycjaKorektyTuple.Roznica.CenaBruttoPoRabacie, 2);
                    pozycjaFaktury.WartoscBrutto = Zaokraglanie.DecimalRound(pozycjaKorektyTuple.Roznica.WartoscBruttoPoRabacie, 2);
                }
                if (korektaSprzedazy.Dokument.ProceduraOSS)
                {
                    pozycjaFaktury.StawkaPodatkuOSS = GetOssRate(pozycjaKorektyTuple.Roznica.VAT);
                }
                else
                {
                    pozycjaFaktury.StawkaPodatku = GetVatRateCode(pozycjaKorektyTuple.Roznica.VAT);
                }
                faktura.Pozycje.Add(pozycjaFaktury);
            }
            // Same exemption rule as the other invoice kinds, tested on the Roznica VAT of each
            // item.
            if (korektaSprzedazy.PozycjeRazem.Any((DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaKorektyTuple p) => p.Roznica.VAT == 253))
            {
                faktura.ZwolnienieOdPodatku = true;
                switch (parametry.ParametryJpkFa.FakturyZwolnieniePodstawa)
                {
                    case PodstawaZwolnieniaVat.Ustawa:
                        faktura.PodstawaZwolnieniaA = parametry.ParametryJpkFa.FakturyZwolnienieTytul;
                        break;
                    case PodstawaZwolnieniaVat.Dyrektywa:
                        faktura.PodstawaZwolnieniaB = parametry.ParametryJpkFa.FakturyZwolnienieTytul;
                        break;
                    case PodstawaZwolnieniaVat.Inna:
                        faktura.PodstawaZwolnieniaC = parametry.ParametryJpkFa.FakturyZwolnienieTytul;
                        break;
                }
            }
            jpk.Faktury.Add(faktura);
        }
    }

    /// <summary>
    /// Maps each bill to a VAT invoice that is always marked exempt, whatever its items are. The
    /// currency rate is set before FillRateTotals, and items always get the text rate code.
    /// </summary>
    private void AddBills(JpkFa4 jpk, CDokumentySprzedazy dokumenty, ParametryJPK parametry)
    {
        foreach (DatabaseLibraries.DatabaseObjectProvider.Rachunki.Rachunek rachunek in dokumenty.Rachunki)
        {
            Dalbeno.Jpk.Fa4.Model.Faktura faktura = new Dalbeno.Jpk.Fa4.Model.Faktura();
            faktura.DalbenoID = $"{"Rachunek"};{rachunek.Dokument.ID}";
            faktura.RodzajFaktury = "VAT";
            faktura.IsSplitPayment = rachunek.Dokument.SplitPayment;
            faktura.OznaczenieFaktury = rachunek.Dokument.Oznaczenie;
            faktura.NrFaktury = rachunek.Dokument.NrDokumentu;
            faktura.DataWystawienia = rachunek.Dokument.DataWystawienia;
            faktura.DataZakonczeniaUslugi = rachunek.Dokument.DataSprzedazy;
            faktura.KodWaluty = rachunek.Dokument.WalutaSymbol;
            faktura.Sprzedawca.Nazwa = rachunek.Dokument.SprzedawcaNazwa;
            faktura.Sprzedawca.Adres = rachunek.Dokument.SprzedawcaAdres.Replace(Environment.NewLine, ";");
            faktura.Sprzedawca.Nip = NIPNormalizuj(rachunek.Dokument.SprzedawcaNIP);
            faktura.Sprzedawca.KodKrajuUE = NIPPobierzKodKraju(rachunek.Dokument.SprzedawcaNIP);
            faktura.Nabywca.Nazwa = rachunek.Dokument.NabywcaNazwa;
            faktura.Nabywca.Adres = rachunek.Dokument.NabywcaAdres.Replace(Environment.NewLine, ";").Replace($"{'\u00A0'}", " ");
            SetBuyerTaxId(faktura.Nabywca, rachunek.Dokument.NabywcaNIP, parametry);
            faktura.ZwolnienieOdPodatku = true;
            // With WedlugDokumentu the basis comes from the bill itself, otherwise from the bill
            // settings. The bill's codes 1, 2 and 3 map to PodstawaZwolnieniaA, B and C; any other
            // code leaves all three empty.
            if (parametry.ParametryJpkFa.RachunkiZwolnienieSposob == SposobOkresleniaZwolnienia.WedlugDokumentu)
            {
                switch (rachunek.Dokument.ZwolnieniePodstawa)
                {
                    case 1:
                        faktura.PodstawaZwolnieniaA = rachunek.Dokument.ZwolnienieTytul;
                        break;
                    case 2:
                        faktura.PodstawaZwolnieniaB = rachunek.Dokument.ZwolnienieTytul;
                        break;
                    case 3:
                        faktura.PodstawaZwolnieniaC = rachunek.Dokument.ZwolnienieTytul;
                        break;
                }
            }
            else
            {
                switch (parametry.ParametryJpkFa.RachunkiZwolnieniePodstawa)
                {
                    case PodstawaZwolnieniaVat.Ustawa:
                        faktura.PodstawaZwolnieniaA = parametry.ParametryJpkFa.RachunkiZwolnienieTytul;
                        break;
                    case PodstawaZwolnieniaVat.Dyrektywa:
                        faktura.PodstawaZwolnieniaB = parametry.ParametryJpkFa.RachunkiZwolnienieTytul;
                        break;
                    case PodstawaZwolnieniaVat.Inna:
                        faktura.PodstawaZwolnieniaC = parametry.ParametryJpkFa.RachunkiZwolnienieTytul;
                        break;
                }
            }
            rachunek.Licznik.UstawKursWaluty(rachunek.Dokument.WalutaKurs, rachunek.Dokument.WalutaSymbol);
            // Passes false, so bills never get OSS totals.
            FillRateTotals(faktura, rachunek.Licznik, false);
            foreach (DatabaseLibraries.DatabaseObjectProvider.Rachunki.PozycjaRachunku pozycja in rachunek.Pozycje)
            {
                Dalbeno.Jpk.Fa4.Model.PozycjaFaktury pozycjaFaktury = new Dalbeno.Jpk.Fa4.Model.PozycjaFaktury();
                pozycjaFaktury.DalbenoID = $"{"Rachunek"};{rachunek.Dokument.ID}";
                pozycjaFaktury.NazwaTowaru = EmptyToNull(TrimProductName(pozycja.NazwaTowaru, parametry));
                pozycjaFaktury.Jednostka = EmptyToNull(pozycja.Jednostka);
                pozycjaFaktury.Ilosc = pozycja.Ilosc;
                // No OSS branch here: every item gets the text code from GetVatRateCode, which
                // throws on an unknown rate.
                pozycjaFaktury.StawkaPodatku = GetVatRateCode(pozycja.VAT);
                pozycjaFaktury.KwotaRabatu = 0m;
                pozycjaFaktury.CenaNetto = Zaokraglanie.DecimalRound(pozycja.CenaNettoPoRabacie, 2);
                pozycjaFaktury.WartoscNetto = Zaokraglanie.DecimalRound(pozycja.WartoscNettoPoRabacie, 2);
                if (pozycja.LiczOdCenBrutto)
                {
                    pozycjaFaktury.CenaBrutto = Zaokraglanie.DecimalRound(pozycja.CenaBruttoPoRabacie, 2);
                    pozycjaFaktury.WartoscBrutto = Zaokraglanie.DecimalRound(pozycja.WartoscBruttoPoRabacie, 2);
                }
                faktura.Pozycje.Add(pozycjaFaktury);
            }
            jpk.Faktury.Add(faktura);
        }
    }

    /// <summary>
    /// Maps each advance invoice to a ZAL invoice that has totals but no items. The ordered goods
    /// are written separately by AddOrders. OpisZaliczki receives the counter's tax sum and the
    /// gross amount of the advance.
    /// </summary>
    private void AddAdvanceInvoices(JpkFa4 jpk, CDokumentySprzedazy dokumenty, ParametryJPK parametry)
    {
        foreach (DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.FakturaZaliczkowa zaliczka in dokumenty.AdvanceInvoices)
        {
            Dalbeno.Jpk.Fa4.Model.Faktura faktura = new Dalbeno.Jpk.Fa4.Model.Faktura();
            faktura.DalbenoID = $"{"FakturaZaliczkowa"};{zaliczka.Dokument.ID}";
            faktura.RodzajFaktury = "ZAL";
            faktura.IsSplitPayment = zaliczka.Dokument.SplitPayment;
            faktura.NrFaktury = zaliczka.Dokument.NrDokumentu;
            faktura.DataWystawienia = zaliczka.Dokument.DataWystawienia;
            // The service date is the advance date, not a sale date.
            faktura.DataZakonczeniaUslugi = zaliczka.Dokument.DataZaliczki;
            faktura.KodWaluty = zaliczka.Dokument.WalutaSymbol;
            faktura.Sprzedawca.Nazwa = zaliczka.Dokument.SprzedawcaNazwa;
            faktura.Sprzedawca.Adres = zaliczka.Dokument.SprzedawcaAdres.Replace(Environment.NewLine, ";");
            faktura.Sprzedawca.Nip = NIPNormalizuj(zaliczka.Dokument.SprzedawcaNIP);
            faktura.Sprzedawca.KodKrajuUE = NIPPobierzKodKraju(zaliczka.Dokument.SprzedawcaNIP);
            faktura.Nabywca.Nazwa = zaliczka.Dokument.NabywcaNazwa;
            faktura.Nabywca.Adres = zaliczka.Dokument.NabywcaAdres.Replace(Environment.NewLine, ";").Replace($"{'\u00A0'}", " ");
            SetBuyerTaxId(faktura.Nabywca, zaliczka.Dokument.NabywcaNIP, parametry);
            // The rate is set before SumaPodatek and the rate totals are read from this counter.
            zaliczka.Dokument.Licznik.UstawKursWaluty(zaliczka.Dokument.WalutaKurs, zaliczka.Dokument.WalutaSymbol);
            // Joins the numbers of earlier advance invoices with "; ". With no earlier advances it
            // gives an empty string.
            faktura.NumeryPoprzednichZaliczek = string.Join("; ", zaliczka.Dokument.PoprzednieZaliczki.Select((DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CPoprzedniaZaliczka s) => s.NrDokumentu));
            faktura.OpisZaliczki.Vat = zaliczka.Dokument.Licznik.SumaPodatek;
            faktura.OpisZaliczki.Zaplata = zaliczka.Dokument.ZaliczkaBrutto;
            FillRateTotals(faktura, zaliczka.Dokument.Licznik, zaliczka.Dokument.ProceduraOSS);
            // Exemption is tested on the advance invoice's own items, even though none of those
            // items are written to the model.
            if (zaliczka.Dokument.PozycjeFaktury.Any((DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CFakturaPozycja c) => c.VAT == 253))
            {
                faktura.ZwolnienieOdPodatku = true;
                switch (parametry.ParametryJpkFa.FakturyZwolnieniePodstawa)
                {
                    case PodstawaZwolnieniaVat.Ustawa:
                        faktura.PodstawaZwolnieniaA = parametry.ParametryJpkFa.FakturyZwolnienieTytul;
                        break;
                    case PodstawaZwolnieniaVat.Dyrektywa:
                        faktura.PodstawaZwolnieniaB = parametry.ParametryJpkFa.FakturyZwolnienieTytul;
                        break;
                    case PodstawaZwolnieniaVat.Inna:
                        faktura.PodstawaZwolnieniaC = parametry.ParametryJpkFa.FakturyZwolnienieTytul;
                        break;
                }
            }
            jpk.Faktury.Add(faktura);
        }
    }

    /// <summary>
    /// One Zamowienie per advance invoice, with the same DalbenoID, so each order can be matched to
    /// its advance invoice.
    /// </summary>
    private void AddOrders(JpkFa4 jpk, CDokumentySprzedazy dokumenty, ParametryJPK parametry)
    {
        foreach (DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.FakturaZaliczkowa zaliczka in dokumenty.AdvanceInvoices)
        {
            Dalbeno.Jpk.Fa4.Model.Zamowienie zamowienie = new Dalbeno.Jpk.Fa4.Model.Zamowienie();
            zamowienie.DalbenoId = $"{"FakturaZaliczkowa"};{zaliczka.Dokument.ID}";
            zamowienie.NrFakturyZaliczkowej = zaliczka.Dokument.NrDokumentu;
            // The order's gross value is rounded to two places.
            zamowienie.WartoscBrutto = Zaokraglanie.DecimalRound(zaliczka.Dokument.Zamowienie.WartoscBrutto, 2);
            foreach (DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CZamowieniePozycja pozycja in zaliczka.Dokument.Zamowienie.Pozycje)
            {
                PozycjaZamowienia pozycjaZamowienia = new PozycjaZamowienia();
                pozycjaZamowienia.DalbenoId = $"{"FakturaZaliczkowa"};{zaliczka.Dokument.ID}";
                pozycjaZamowienia.NazwaTowaru = EmptyToNull(TrimProductName(pozycja.NazwaTowaru, parametry));
                pozycjaZamowienia.Jednostka = EmptyToNull(pozycja.Jednostka);
                pozycjaZamowienia.Ilosc = pozycja.Ilosc;
                pozycjaZamowienia.NetPrice = Zaokraglanie.DecimalRound(pozycja.CenaNettoPoRabacie, 2);
                pozycjaZamowienia.NetValue = Zaokraglanie.DecimalRound(pozycja.WartoscNettoPoRabacie, 2);
                // VAT per item is the rounded gross minus the rounded net, both taken from
                // WartoscBrutto and WartoscNetto rather than the PoRabacie fields. Example: gross
                // 123.456 and net 100.004 round to 123.46 and 100.00, giving 23.46.
                pozycjaZamowienia.VatValue = Zaokraglanie.DecimalRound(pozycja.WartoscBrutto, 2) - Zaokraglanie.DecimalRound(pozycja.WartoscNetto, 2);
                // OSS orders get the plain percentage. Others get the text code in VatRate, which
                // throws on an unknown rate.
                if (zaliczka.Dokument.ProceduraOSS)
                {
                    pozycjaZamowienia.StawkaPodatkuOSS = GetOssRate(pozycja.VAT);
                }
                else
                {
                    pozycjaZamowienia.VatRate = GetVatRateCode(pozycja.VAT);
                }
                zamowienie.Pozycje.Add(pozycjaZamowienia);
            }
            jpk.Zamowienia.Add(zamowienie);
        }
    }

    /// <summary>
    /// Writes a price counter's totals into a JPK invoice. OSS documents get only the
    /// net-after-discount and tax sums. Other documents get one bucket per rate group, filled only
    /// when the counter reports that rate. Related rates share a bucket: 0, ZeroProcentWDT and
    /// ZeroProcentEksport go to Stawka0, 7 and 8 to Stawka8, and 22 and 23 to Stawka23. RazemBrutto
    /// is set in both cases.
    /// </summary>
    private static void FillRateTotals(Dalbeno.Jpk.Fa4.Model.Faktura faktura, LicznikCen suma, bool procedOSS)
    {
        if (procedOSS)
        {
            faktura.KwotaNettoOSS = suma.SumaNettoPoRabacie;
            faktura.KwotaVatOSS = suma.SumaPodatek;
        }
        else
        {
            // Once any one of the three zero rates exists, all three are read and summed. The sum
            // therefore relies on Stawka giving zero amounts for rates the counter does not hold.
            if(suma.IstniejeStawka(0) || suma.IstniejeStawka(StawkiVAT.ZeroProcentWDT) ||
                suma.IstniejeStawka(StawkiVAT.ZeroProcentEksport))
            {
                var (rate0, rateWstoO, rateWstoOss) = (suma.Stawka(0),
                    suma.Stawka(StawkiVAT.ZeroProcentWDT), suma.Stawka(StawkiVAT.ZeroProcentEksport));
                faktura.Stawka0.KwotaNetto = rate0.WartoscNetto + rateWstoO.WartoscNetto +
                    rateWstoOss.WartoscNetto;
                faktura.Stawka0.KwotaVat = rate0.KwotaVat + rateWstoO.KwotaVat +
                    rateWstoOss.KwotaVat;
                // For PLN documents KwotaVatPLN keeps the model default in every bucket.
                if(suma.WalutaSymbol != "PLN")
                {
                    faktura.Stawka0.KwotaVatPLN = rate0.KwotaVATPLN + rateWstoO.KwotaVATPLN +
                        rateWstoOss.KwotaVATPLN;
                }
            }
            if(suma.IstniejeStawka(5))
            {
                var rate5 = suma.Stawka(5);
                faktura.Stawka5.KwotaNetto = rate5.WartoscNetto;
                faktura.Stawka5.KwotaVat = rate5.KwotaVat;
                if (suma.WalutaSymbol != "PLN")
                {
                    faktura.Stawka5.KwotaVatPLN = rate5.KwotaVATPLN;
                }
            }
            // Example: rate 7 with net 100 and rate 8 with net 200 give Stawka8.KwotaNetto 300.
            if(suma.IstniejeStawka(7) || suma.IstniejeStawka(8))
            {
                var (rate7, rate8) = (suma.Stawka(7),
                    suma.Stawka(8));
                faktura.Stawka8.KwotaNetto = rate7.WartoscNetto + rate8.WartoscNetto;
                faktura.Stawka8.KwotaVat = rate7.KwotaVat + rate8.KwotaVat;
                if (suma.WalutaSymbol != "PLN")
                {
                    faktura.Stawka8.KwotaVatPLN = rate7.KwotaVATPLN +
                        rate8.KwotaVATPLN;
                }
            }
            // Rates 22 and 23 are summed the same way into Stawka23.
            if(suma.IstniejeStawka(22) || suma.IstniejeStawka(23))
            {
                var (rate22, rate23) = (suma.Stawka(22),
                    suma.Stawka(23));
                faktura.Stawka23.KwotaNetto = rate22.WartoscNetto + rate23.WartoscNetto;
                faktura.Stawka23.KwotaVat = rate22.KwotaVat + rate23.KwotaVat;
                if (suma.WalutaSymbol != "PLN")
                {
                    faktura.Stawka23.KwotaVatPLN = rate22.KwotaVATPLN +
                        rate23.KwotaVATPLN;
                }
            }
            if(suma.IstniejeStawka(StawkiVAT.ZW))
            {
                var rateZw = suma.Stawka(StawkiVAT.ZW);
                faktura.StawkaZw.KwotaNetto = rateZw.WartoscNetto;
                faktura.StawkaZw.KwotaVat = rateZw.KwotaVat;
                if (suma.WalutaSymbol != "PLN")
                {
                    faktura.StawkaZw.KwotaVatPLN = rateZw.KwotaVATPLN;
                }
            }
            // NPUE fills StawkaNp and NP fills StawkaOo, the same mapping AddCorrections uses.
            if(suma.IstniejeStawka(StawkiVAT.NPUE))
            {
                var rateNpI = suma.Stawka(StawkiVAT.NPUE);
                faktura.StawkaNp.KwotaNetto = rateNpI.WartoscNetto;
                faktura.StawkaNp.KwotaVat = rateNpI.KwotaVat;
                if (suma.WalutaSymbol != "PLN")
                {
                    faktura.StawkaNp.KwotaVatPLN = rateNpI.KwotaVATPLN;
                }
            }
            if(suma.IstniejeStawka(StawkiVAT.NP))
            {
                var rateNpII = suma.Stawka(StawkiVAT.NP);
                faktura.StawkaOo.KwotaNetto = rateNpII.WartoscNetto;
                faktura.StawkaOo.KwotaVat = rateNpII.KwotaVat;
                if (suma.WalutaSymbol != "PLN")
                {
                    faktura.StawkaOo.KwotaVatPLN = rateNpII.KwotaVATPLN;
                }
            }
            // Rate 4 keeps its own bucket, Stawka4, and is not merged with any other rate.
            if(suma.IstniejeStawka(4))
            {
                var rate4 = suma.Stawka(4);
                faktura.Stawka4.KwotaNetto = rate4.WartoscNetto;
                faktura.Stawka4.KwotaVat = rate4.KwotaVat;
                if (suma.WalutaSymbol != "PLN")
                {
                    faktura.Stawka4.KwotaVatPLN = rate4.KwotaVATPLN;
                }
            }
        }
        // The gross total after discount is written for OSS and non-OSS documents alike.
        faktura.RazemBrutto = suma.SumaBruttoPoRabacie;
    }

    /// <summary>
    /// Cuts a name to its first 256 characters, but only when PrzytnijNazwyTowarowUslug is set.
    /// Shorter names and null pass through unchanged. Example: a 300-character name keeps
    /// characters 0 to 255.
    /// </summary>
    private string? TrimProductName(string? wartosc, ParametryJPK p)
    {
        if(p.PrzytnijNazwyTowarowUslug && wartosc != null && wartosc.Length > 256)
        {
            return wartosc.Substring(0, 256);
        }
        return wartosc;
    }
}
