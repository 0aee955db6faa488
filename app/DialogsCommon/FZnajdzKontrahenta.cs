/*
 * A modal dialog that looks up a company in the GUS registry by NIP and shows the returned data in
 * editable fields. Search checks the typed NIP, disables the Search button, raises the
 * _gettingGusData flag and starts an async request. GetCompanyDataComplete then switches back to
 * the UI thread, keeps only the active matches, fills the combo and calls FillForm. Picking
 * another combo entry calls FillForm again through the selection handler. The API client is
 * created in OnLoad and the licence is checked in OnShown. OK and Cancel set DialogResult, and the
 * caller then reads CompanyDescription.
 */
using System;
using System.Linq;
using CommonControls;
using DevExpress.XtraEditors;
using System.Threading.Tasks;
using BaseClasses.Helpers;
using System.Collections.Generic;
using Dalbeno.Gold.Client;
using Dalbeno.Gold.Client.Gus;
using Dalbeno.Gold.Client.Gus.Models;
using DevExpress.XtraEditors.Controls;
using DialogsCommon.Helpers;
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Functional;

namespace DialogsCommon;

public class FZnajdzKontrahenta : FBaseForm
{
    /// <summary>
    /// Created in OnLoad, so Search can use it only after the form has loaded.
    /// </summary>
    private IGusApi _apiGus;
    /// <summary>
    /// Null until the first successful lookup, then replaced on each one; it holds only the active
    /// matches, in the order received.
    /// </summary>
    private List<CompanyDescription> _companies;
    /// <summary>
    /// True from the moment a request starts until the continuation's final Invoke clears it,
    /// whether the request succeeded or failed.
    /// </summary>
    private bool _gettingGusData = false;
    
    /// <summary>
    /// Backing field for TrybAktualizacji; only btnOK_Click reads it.
    /// </summary>
    private bool _trybAktualizacji;

    public FZnajdzKontrahenta()
    {
        InitializeComponent();
        // Closing the window by any route other than OK reports Cancel to the caller.
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    /// <summary>
    /// Only pre-fills the NIP box; no lookup starts until the user presses Search or Enter.
    /// </summary>
    public FZnajdzKontrahenta(string nip) 
        : this()
    {
        this.edtNIP.Text = nip;
    }

    /// <summary>
    /// Writes straight to btnOK.Enabled, so setting it to true from outside also re-enables OK
    /// after OnShown or an expired GUS licence disabled it.
    /// </summary>
    public bool AllowSave
    {
        get
        {
            return this.btnOK.Enabled;
        }
        set
        {
            this.btnOK.Enabled = value;
        }
    }
    
    /// <summary>
    /// The match last selected or loaded; callers read it after OK.
    /// </summary>
    public CompanyDescription CompanyDescription { get; private set; }

    /// <summary>
    /// When true, OK asks the user to confirm before closing with OK.
    /// </summary>
    public bool TrybAktualizacji
    {
        get { return _trybAktualizacji; }
        set { _trybAktualizacji = value; }
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // One client per dialog instance; every later Search reuses it.
        _apiGus = GoldHelper.CreateClient<IGusApi>();
    }
        
    /// <summary>
    /// Starts true, is set to false only in OnShown, and nothing sets it back.
    /// </summary>
    private bool IsLicenceValid = true;
    /// <summary>
    /// The licence check runs after the form is visible, so the renewal dialog opens over it.
    /// Without a non-expired licence both buttons stay disabled and Search returns early for the
    /// whole lifetime of this instance.
    /// </summary>
    protected override void OnShown(EventArgs e)
    {
        base.OnShown(e);
        using (var licMan = DependencyContainer.Resolve<ILicenceManager>())
        {
            if (licMan.Instance.AnyNotExpiredLicenceExists() == false)
            {
                IsLicenceValid = false;
                btnOK.Enabled = false;
                btnSearch.Enabled = false;
                FSubskrypcja.OpenDialog(this, FSubskrypcja.OrderMessageType.RenewSubscription);
            }
        }
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        // Same result as closing the window, since the constructor already set Cancel; Close ends
        // the modal loop.
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
        Close();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        // In update mode OK asks for confirmation before overwriting the existing record;
        // answering No closes the dialog with Cancel.
        if (TrybAktualizacji)
        {
            if (DH.ShowYesNoQuestion("Czy na pewno chcesz aktualizować kartotekę kontrahenta danymi otrzymanymi z GUS?") == System.Windows.Forms.DialogResult.Yes)
                DialogResult = System.Windows.Forms.DialogResult.OK;
            else
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        else
            DialogResult = System.Windows.Forms.DialogResult.OK;

        // DialogResult has already been chosen in the branches above, so Close returns that value
        // to the caller.
        Close();
    }

    private void btnSearch_Click(object sender, EventArgs e)
    {
        Search();
    }

    private void edtNIP_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // Enter in the NIP box behaves like the Search button, so the same validation and licence
        // guard apply.
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
            Search();
    }

    void cmbCompanies_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Set while a lookup is in progress so that refilling the combo items and setting
        // EditValue do not trigger a second FillForm with a partly built list.
        if (_gettingGusData)
            return;

        // The combo items store SilosId as their value, so the selected value is turned into an
        // int and matched against _companies.
        var selectedId = DataGettingHelper.ToInt(cmbCompanies.EditValue);
        // Lookup is by SilosId, so entries with duplicate SilosId values resolve to the first one.
        // If nothing matches, CompanyDescription is null and FillForm will fail on it.
        CompanyDescription = _companies.FirstOrDefault(x => x.SilosId == selectedId);

        FillForm();
    }

    /// <summary>
    /// Continuation of GetGusDataAsync, running off the UI thread; every control access therefore
    /// goes through Invoke. A faulted or cancelled task skips the result handling and only resets
    /// the busy state.
    /// </summary>
    private void GetCompanyDataComplete(Task<ApiResponse<GusData>> gusTask)
    {
        if (gusTask.IsCompleted && gusTask.IsFaulted == false && gusTask.IsCanceled == false)
        {
            Invoke(new Action(() =>
            {
                // Result is safe to read here because the outer check has excluded faulted and
                // cancelled tasks.
                if (GusHelper.Succeeded(gusTask.Result))
                {
                    // Only active entries are kept. If none are active, CompanyDescription becomes
                    // null, the combo items are cleared and the method returns without touching
                    // the form fields, leaving whatever was shown before.
                    _companies = gusTask.Result.Data.Companies.Where(x => x.IsActive).ToList();
                    this.CompanyDescription = _companies.FirstOrDefault();

                    if (CompanyDescription == null)
                    {
                        cmbCompanies.Properties.Items.Clear();
                        return;
                    }

                    // Shortens a 14-digit REGON to its first 9 digits when the last five are all
                    // "00000"; any other length or suffix is kept. Example: "12345678900000"
                    // becomes "123456789". This runs only on the first active match, so other
                    // entries picked later in the combo keep their REGON as received.
                    CompanyDescription.Regon = CompanyDescription.Regon.Length == 14 && CompanyDescription.Regon.Substring(9, 5) == "00000" ? CompanyDescription.Regon.Substring(0, 9) : CompanyDescription.Regon;

                    // The info box appears before the combo is refilled, so the user sees it while
                    // the old entries are still listed.
                    if (_companies.Count > 1)
                    {
                        DH.ShowInfo("Znaleziono więcej firm o podanym numerze NIP! Możesz z listy rozwijalnej poniżej wybrać jedną z nich, której dane chcesz wyświetlić.");
                    }

                    // Items are rebuilt on every successful lookup; entries from an earlier NIP do
                    // not remain.
                    cmbCompanies.Properties.Items.Clear();
                    foreach (var item in _companies)
                    {
                        // The item shows the company name, keeps SilosId as its value, and -1
                        // means it has no image.
                        cmbCompanies.Properties.Items.Add(item.CompanyName, item.SilosId, -1);
                    }

                    // Selecting the first entry makes the combo agree with CompanyDescription; the
                    // change handler ignores it because _gettingGusData is still true at this
                    // point.
                    cmbCompanies.EditValue = CompanyDescription.SilosId;

                    FillForm();
                }
                else
                {
                    // The checks run in a fixed order: not found, then duplicate REGON, then
                    // connection error. Any other unsuccessful status counts as a licence problem.
                    if (GusHelper.CompanyNotFound(gusTask.Result))
                        DH.ShowWarning("Firmy o podanym numerze NIP nie znaleziono!");
                    else
                    {
                        if (GusHelper.MultipleEntriesWithSameRegonExist(gusTask.Result))
                            DH.ShowWarning($"W systemie GUS występują wpisy o takim samym numerze REGON!{Environment.NewLine}{Environment.NewLine}Wyszukaj po REGON.");
                        else if (gusTask.Result.Status == ApiResponseStatus.Error)
                        {
                            // The server message is logged before the user sees a generic warning.
                            ErrorHelper.SaveErrorInformation(gusTask.Result.Message);
                            DH.ShowWarning("Nie udało się połączyć z systemem GUS!");
                        }
                        else
                        {
                            // This text lasts only until the final Invoke below, which always
                            // rewrites lblInfo.
                            lblInfo.Text = "Licencja GUS wygasła lub wystąpił inny problem związany z pobraniem danych! Dane musisz uzupełnić ręcznie!";
                            btnOK.Enabled = false;
                            btnSearch.Enabled = false;

                            if (gusTask.Result.Status == ApiResponseStatus.LicenceHasExpired)
                                FSubskrypcja.OpenDialog(this, FSubskrypcja.OrderMessageType.RenewSubscription);
                            else if (gusTask.Result.Status == ApiResponseStatus.TrialHasExpired)
                                FSubskrypcja.OpenDialog(this, FSubskrypcja.OrderMessageType.OrderSubscription);
                        }
                    }
                }
            }));
        }

        // Runs even when the task faulted, so the Search button and the busy flag are always
        // restored; otherwise a failed request would leave searching disabled for the rest of the
        // dialog's life.
        Invoke(new Action(() =>
        {
            // This re-enables Search even after the licence-expired branch above disabled it, so
            // the user can retry.
            btnSearch.Enabled = true;
            // Clearing the flag here, after the result has been handled, means later changes the
            // user makes in the combo reach cmbCompanies_SelectedIndexChanged again.
            _gettingGusData = false;
            lblInfo.Text = "Wprowadź NIP firmy i naciśnij Szukaj:";
            // _companies can still hold the list from an earlier lookup if this one failed, and
            // the multiple-match text then shows again.
            if (_companies != null && _companies.Count > 1)
            {
                lblInfo.Text = "Znaleziono więcej firm o podanym numerze NIP! Możesz z listy rozwijalnej poniżej wybrać jedną z nich, której dane chcesz wyświetlić.";
            }
        }));
    }

    private void Search()
    {
        // Guards the Enter key path in edtNIP_KeyUp, which a disabled button does not block.
        if (IsLicenceValid == false)
            return;

        // Separators such as dashes or spaces are removed before validation, so "123-456-32-18" is
        // checked as ten digits.
        var nip = ValidationHelper.ExtractDigits(edtNIP.Text);
        // If the NIP is invalid, nothing else changes: no request is sent, the busy flag stays
        // clear and the fields keep their values.
        if (ValidationHelper.PoprawnyNIP(nip))
        {
            // The label and button change here, on the UI thread, before the request starts.
            lblInfo.Text = "Szukam informacji GUS o firmie...";
            btnSearch.Enabled = false;
            // Must be set before the request starts so combo changes are ignored until the
            // continuation clears it.
            _gettingGusData = true;
            // The request runs with the digits only, never with the raw text from the box.
            var task = _apiGus.GetGusDataAsync(nip);
            // The continuation is not scheduled on the UI context; GetCompanyDataComplete marshals
            // back itself.
            task.ContinueWith(GetCompanyDataComplete);
        }
        else
            DH.ShowWarning("Wprowadzony NIP nie jest poprawny, wprowadź ponownie numer NIP!");
    }
    
    /// <summary>
    /// Requires a non-null CompanyDescription with Address and AdditionalData set.
    /// </summary>
    private void FillForm()
    {
        // FillForm reads from the property, so whichever entry was last assigned, from the lookup
        // or the combo, decides what is shown.
        var desc = this.CompanyDescription;

        edtNazwa.Text = desc.CompanyName;
        edtPoczta.Text = desc.Address.District;
        edtWojewodztwo.Text = desc.Address.Voivodeship;
        edtGmina.Text = desc.Address.Commune;
        // The postal code text is built by GusHelper from the whole Address, not taken from one
        // field.
        edtKodPoczt.Text = GusHelper.PostAndZipCode(desc.Address);
        edtUlica.Text = desc.Address.Street;
        // The street number is also built by GusHelper from the Address.
        edtStandNiemUl.Text = GusHelper.StreetNumber(desc.Address);
        edtMiejscowosc.Text = desc.Address.City;
        // This is the REGON after the 14-to-9-digit shortening when the entry is the first match;
        // entries chosen later show REGON as received.
        edtRegon.Text = desc.Regon;
        // Joining with single spaces leaves a double space when the middle name is empty; one
        // Replace collapses it. Leading or trailing spaces from a missing first or last name are
        // kept.
        edtKontakt.Text = $"{desc.OwnerFirstName} {desc.OwnerMiddleName} {desc.OwnerLastName}".Replace("  ", " ");
        edtPKD.Text = desc.AdditionalData.Pkd2007;
        // The dates go to EditValue as received, and the DateEdit controls have no edit mask.
        dtDataRozpDzialalnosci.EditValue = desc.AdditionalData.ActivityStartedDate;
        dtDataRozpFaktycznej.EditValue = desc.AdditionalData.EntityCreatedDate;
        edtFormaPrawna.Text = desc.AdditionalData.LegalForm;
        edtSzczegFormaPrawna.Text = desc.AdditionalData.DetailedLegalForm;
        edtOrgProwadzacy.Text = desc.AdditionalData.RegistrationAuthority;
        edtEkstrarejestr.Text = desc.AdditionalData.RegistryName;
        edtWlasnoc.Text = desc.AdditionalData.OwnershipType;
    }

    /// <summary>
    /// Disposes the designer component container, then lets the base form dispose its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-owned container; Dispose releases it when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private TortazoHeader tortazoHeader;
    private LabelControl lblNIP;
    private TextEdit edtNIP;
    private LabelControl lblSeparator;
    private SimpleButton btnSearch;
    private System.Windows.Forms.Panel pnlMain;
    private LabelControl lblInfo;
    private LabelControl lblPoczta;
    private TextEdit edtPoczta;
    private LabelControl lblRegon;
    private TextEdit edtRegon;
    private LabelControl lblNazwa;
    private TextEdit edtNazwa;
    private LabelControl lblKontakt;
    private TextEdit edtKontakt;
    private LabelControl lblMiejscowosc;
    private TextEdit edtUlica;
    private LabelControl lblKodPoczt;
    private TextEdit edtKodPoczt;
    private LabelControl lblWojewodztwo;
    private TextEdit edtWojewodztwo;
    private LabelControl lblPKD;
    private TextEdit edtPKD;
    private LabelControl lblGmina;
    private TextEdit edtGmina;
    private DateEdit dtDataRozpFaktycznej;
    private LabelControl lblDataRozpFaktycznej;
    private LabelControl lblDataRozpDzialalnosci;
    private DateEdit dtDataRozpDzialalnosci;
    private TextEdit edtSzczegFormaPrawna;
    private LabelControl lblSzczegFormaPrawna;
    private LabelControl lblFormaPrawna;
    private TextEdit edtFormaPrawna;
    private LabelControl lblOrgProwadzacy;
    private TextEdit edtOrgProwadzacy;
    private LabelControl lblEkstrarejestr;
    private TextEdit edtEkstrarejestr;
    private LabelControl lblWlasnosc;
    private TextEdit edtWlasnoc;
    private TextEdit edtMiejscowosc;
    private LabelControl lblUlica;
    private SimpleButton btnCancel;
    private SimpleButton btnOK;
    private LabelControl lblNr;
    private TextEdit edtStandNiemUl;
    private ImageComboBoxEdit cmbCompanies;
    private LabelControl lblCompanies;

    /// <summary>
    /// Designer layout. It wires edtNIP.KeyUp, both button clicks and
    /// cmbCompanies.SelectedIndexChanged to the handlers above. edtNIP allows 13 characters, which
    /// fits ten digits plus three separators, as in "123-456-32-18". Caption texts are set to the
    /// control names here.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FZnajdzKontrahenta));
        this.tortazoHeader = new TortazoHeader();
        this.lblNIP = new LabelControl();
        this.edtNIP = new TextEdit();
        this.lblSeparator = new LabelControl();
        this.btnSearch = new SimpleButton();
        this.pnlMain = new System.Windows.Forms.Panel();
        this.lblCompanies = new LabelControl();
        this.cmbCompanies = new ImageComboBoxEdit();
        this.lblNr = new LabelControl();
        this.edtStandNiemUl = new TextEdit();
        this.btnCancel = new SimpleButton();
        this.btnOK = new SimpleButton();
        this.edtMiejscowosc = new TextEdit();
        this.lblUlica = new LabelControl();
        this.lblWlasnosc = new LabelControl();
        this.edtWlasnoc = new TextEdit();
        this.lblEkstrarejestr = new LabelControl();
        this.edtEkstrarejestr = new TextEdit();
        this.lblOrgProwadzacy = new LabelControl();
        this.edtOrgProwadzacy = new TextEdit();
        this.edtSzczegFormaPrawna = new TextEdit();
        this.lblSzczegFormaPrawna = new LabelControl();
        this.lblFormaPrawna = new LabelControl();
        this.edtFormaPrawna = new TextEdit();
        this.dtDataRozpFaktycznej = new DateEdit();
        this.lblDataRozpFaktycznej = new LabelControl();
        this.lblDataRozpDzialalnosci = new LabelControl();
        this.lblPKD = new LabelControl();
        this.edtPKD = new TextEdit();
        this.lblGmina = new LabelControl();
        this.edtGmina = new TextEdit();
        this.lblWojewodztwo = new LabelControl();
        this.edtWojewodztwo = new TextEdit();
        this.lblKodPoczt = new LabelControl();
        this.edtKodPoczt = new TextEdit();
        this.lblMiejscowosc = new LabelControl();
        this.edtUlica = new TextEdit();
        this.lblKontakt = new LabelControl();
        this.edtKontakt = new TextEdit();
        this.lblPoczta = new LabelControl();
        this.edtPoczta = new TextEdit();
        this.lblRegon = new LabelControl();
        this.edtRegon = new TextEdit();
        this.lblNazwa = new LabelControl();
        this.edtNazwa = new TextEdit();
        this.lblInfo = new LabelControl();
        this.dtDataRozpDzialalnosci = new DateEdit();
        ((System.ComponentModel.ISupportInitialize)(this.edtNIP.Properties)).BeginInit();
        this.pnlMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmbCompanies.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtStandNiemUl.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtMiejscowosc.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtWlasnoc.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtEkstrarejestr.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtOrgProwadzacy.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtSzczegFormaPrawna.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtFormaPrawna.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtDataRozpFaktycznej.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtDataRozpFaktycznej.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtPKD.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtGmina.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtWojewodztwo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtKodPoczt.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtUlica.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtKontakt.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtPoczta.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtRegon.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtNazwa.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtDataRozpDzialalnosci.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtDataRozpDzialalnosci.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // tortazoHeader
        // 
        this.tortazoHeader.BackColor = System.Drawing.Color.Transparent;
        this.tortazoHeader.Dock = System.Windows.Forms.DockStyle.Top;
        this.tortazoHeader.LineColor = System.Drawing.Color.FromArgb(235, 236, 239);
        this.tortazoHeader.Location = new System.Drawing.Point(0, 0);
        this.tortazoHeader.Name = "tortazoHeader";
        this.tortazoHeader.Size = new System.Drawing.Size(784, 84);
        this.tortazoHeader.TabIndex = 0;
        this.tortazoHeader.Text = "FZnajdzKontrahenta";
        // 
        // lblNIP
        // 
        this.lblNIP.Location = new System.Drawing.Point(13, 65);
        this.lblNIP.Name = "lblNIP";
        this.lblNIP.Size = new System.Drawing.Size(79, 13);
        this.lblNIP.TabIndex = 1;
        this.lblNIP.Text = "lblNIP";
        // 
        // edtNIP
        // 
        this.edtNIP.Location = new System.Drawing.Point(148, 62);
        this.edtNIP.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.edtNIP.Name = "edtNIP";
        this.edtNIP.Properties.Appearance.Options.UseTextOptions = true;
        this.edtNIP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.edtNIP.Properties.MaxLength = 13;
        this.edtNIP.Size = new System.Drawing.Size(151, 20);
        this.edtNIP.TabIndex = 2;
        this.edtNIP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtNIP_KeyUp);
        // 
        // lblSeparator
        // 
        this.lblSeparator.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblSeparator.LineVisible = true;
        this.lblSeparator.Location = new System.Drawing.Point(12, 141);
        this.lblSeparator.Name = "lblSeparator";
        this.lblSeparator.Size = new System.Drawing.Size(760, 13);
        this.lblSeparator.TabIndex = 9;
        // 
        // btnSearch
        // 
        this.btnSearch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.ImageOptions.Image")));
        this.btnSearch.Location = new System.Drawing.Point(148, 85);
        this.btnSearch.Name = "btnSearch";
        this.btnSearch.Size = new System.Drawing.Size(151, 25);
        this.btnSearch.TabIndex = 6;
        this.btnSearch.Text = "btnSearch";
        this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
        // 
        // pnlMain
        // 
        this.pnlMain.Controls.Add(this.lblCompanies);
        this.pnlMain.Controls.Add(this.cmbCompanies);
        this.pnlMain.Controls.Add(this.lblNr);
        this.pnlMain.Controls.Add(this.edtStandNiemUl);
        this.pnlMain.Controls.Add(this.btnCancel);
        this.pnlMain.Controls.Add(this.btnOK);
        this.pnlMain.Controls.Add(this.edtMiejscowosc);
        this.pnlMain.Controls.Add(this.lblUlica);
        this.pnlMain.Controls.Add(this.lblWlasnosc);
        this.pnlMain.Controls.Add(this.edtWlasnoc);
        this.pnlMain.Controls.Add(this.lblEkstrarejestr);
        this.pnlMain.Controls.Add(this.edtEkstrarejestr);
        this.pnlMain.Controls.Add(this.lblOrgProwadzacy);
        this.pnlMain.Controls.Add(this.edtOrgProwadzacy);
        this.pnlMain.Controls.Add(this.edtSzczegFormaPrawna);
        this.pnlMain.Controls.Add(this.lblSzczegFormaPrawna);
        this.pnlMain.Controls.Add(this.lblFormaPrawna);
        this.pnlMain.Controls.Add(this.edtFormaPrawna);
        this.pnlMain.Controls.Add(this.dtDataRozpFaktycznej);
        this.pnlMain.Controls.Add(this.lblDataRozpFaktycznej);
        this.pnlMain.Controls.Add(this.lblDataRozpDzialalnosci);
        this.pnlMain.Controls.Add(this.lblPKD);
        this.pnlMain.Controls.Add(this.edtPKD);
        this.pnlMain.Controls.Add(this.lblGmina);
        this.pnlMain.Controls.Add(this.edtGmina);
        this.pnlMain.Controls.Add(this.lblWojewodztwo);
        this.pnlMain.Controls.Add(this.edtWojewodztwo);
        this.pnlMain.Controls.Add(this.lblKodPoczt);
        this.pnlMain.Controls.Add(this.edtKodPoczt);
        this.pnlMain.Controls.Add(this.lblMiejscowosc);
        this.pnlMain.Controls.Add(this.edtUlica);
        this.pnlMain.Controls.Add(this.lblKontakt);
        this.pnlMain.Controls.Add(this.edtKontakt);
        this.pnlMain.Controls.Add(this.lblPoczta);
        this.pnlMain.Controls.Add(this.edtPoczta);
        this.pnlMain.Controls.Add(this.lblRegon);
        this.pnlMain.Controls.Add(this.edtRegon);
        this.pnlMain.Controls.Add(this.lblNazwa);
        this.pnlMain.Controls.Add(this.edtNazwa);
        this.pnlMain.Controls.Add(this.lblInfo);
        this.pnlMain.Controls.Add(this.lblSeparator);
        this.pnlMain.Controls.Add(this.btnSearch);
        this.pnlMain.Controls.Add(this.lblNIP);
        this.pnlMain.Controls.Add(this.edtNIP);
        this.pnlMain.Controls.Add(this.dtDataRozpDzialalnosci);
        this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlMain.Location = new System.Drawing.Point(0, 84);
        this.pnlMain.Name = "pnlMain";
        this.pnlMain.Padding = new System.Windows.Forms.Padding(1);
        this.pnlMain.Size = new System.Drawing.Size(784, 527);
        this.pnlMain.TabIndex = 0;
        // 
        // lblCompanies
        // 
        this.lblCompanies.Location = new System.Drawing.Point(13, 116);
        this.lblCompanies.Name = "lblCompanies";
        this.lblCompanies.Size = new System.Drawing.Size(115, 13);
        this.lblCompanies.TabIndex = 48;
        this.lblCompanies.Text = "lblCompanies";
        // 
        // cmbCompanies
        // 
        this.cmbCompanies.Location = new System.Drawing.Point(148, 113);
        this.cmbCompanies.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.cmbCompanies.Name = "cmbCompanies";
        this.cmbCompanies.Properties.Buttons.AddRange(new EditorButton[] {
        new EditorButton(ButtonPredefines.Combo)});
        this.cmbCompanies.Properties.DropDownItemHeight = 20;
        this.cmbCompanies.Properties.DropDownRows = 20;
        this.cmbCompanies.Properties.MaxLength = 4;
        this.cmbCompanies.Size = new System.Drawing.Size(624, 20);
        this.cmbCompanies.TabIndex = 47;
        this.cmbCompanies.SelectedIndexChanged += new System.EventHandler(this.cmbCompanies_SelectedIndexChanged);
        // 
        // lblNr
        // 
        this.lblNr.Location = new System.Drawing.Point(698, 255);
        this.lblNr.Name = "lblNr";
        this.lblNr.Size = new System.Drawing.Size(11, 13);
        this.lblNr.TabIndex = 46;
        this.lblNr.Text = "lblNr";
        // 
        // edtStandNiemUl
        // 
        this.edtStandNiemUl.Location = new System.Drawing.Point(715, 252);
        this.edtStandNiemUl.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.edtStandNiemUl.Name = "edtStandNiemUl";
        this.edtStandNiemUl.Properties.Appearance.Options.UseTextOptions = true;
        this.edtStandNiemUl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.edtStandNiemUl.Size = new System.Drawing.Size(58, 20);
        this.edtStandNiemUl.TabIndex = 26;
        // 
        // btnCancel
        // 
        this.btnCancel.Location = new System.Drawing.Point(698, 492);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(75, 25);
        this.btnCancel.TabIndex = 45;
        this.btnCancel.Text = "btnCancel";
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // btnOK
        // 
        this.btnOK.Location = new System.Drawing.Point(617, 492);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new System.Drawing.Size(75, 25);
        this.btnOK.TabIndex = 44;
        this.btnOK.Text = "btnOK";
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        // 
        // edtMiejscowosc
        // 
        this.edtMiejscowosc.Location = new System.Drawing.Point(148, 252);
        this.edtMiejscowosc.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.edtMiejscowosc.Name = "edtMiejscowosc";
        this.edtMiejscowosc.Size = new System.Drawing.Size(308, 20);
        this.edtMiejscowosc.TabIndex = 23;
        // 
        // lblUlica
        // 
        this.lblUlica.Location = new System.Drawing.Point(462, 255);
        this.lblUlica.Name = "lblUlica";
        this.lblUlica.Size = new System.Drawing.Size(22, 13);
        this.lblUlica.TabIndex = 24;
        this.lblUlica.Text = "lblUlica";
        // 
        // lblWlasnosc
        // 
        this.lblWlasnosc.Location = new System.Drawing.Point(13, 416);
        this.lblWlasnosc.Name = "lblWlasnosc";
        this.lblWlasnosc.Size = new System.Drawing.Size(79, 13);
        this.lblWlasnosc.TabIndex = 38;
        this.lblWlasnosc.Text = "lblWlasnosc";
        // 
        // edtWlasnoc
        // 
        this.edtWlasnoc.Location = new System.Drawing.Point(148, 413);
        this.edtWlasnoc.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.edtWlasnoc.Name = "edtWlasnoc";
        this.edtWlasnoc.Size = new System.Drawing.Size(625, 20);
        this.edtWlasnoc.TabIndex = 39;
        // 
        // lblEkstrarejestr
        // 
        this.lblEkstrarejestr.Location = new System.Drawing.Point(13, 439);
        this.lblEkstrarejestr.Name = "lblEkstrarejestr";
        this.lblEkstrarejestr.Size = new System.Drawing.Size(73, 13);
        this.lblEkstrarejestr.TabIndex = 40;
        this.lblEkstrarejestr.Text = "lblEkstrarejestr";
        // 
        // edtEkstrarejestr
        // 
        this.edtEkstrarejestr.Location = new System.Drawing.Point(148, 436);
        this.edtEkstrarejestr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.edtEkstrarejestr.Name = "edtEkstrarejestr";
        this.edtEkstrarejestr.Size = new System.Drawing.Size(625, 20);
        this.edtEkstrarejestr.TabIndex = 41;
        // 
        // lblOrgProwadzacy
        // 
        this.lblOrgProwadzacy.Location = new System.Drawing.Point(13, 462);
        this.lblOrgProwadzacy.Name = "lblOrgProwadzacy";
        this.lblOrgProwadzacy.Size = new System.Drawing.Size(91, 13);
        this.lblOrgProwadzacy.TabIndex = 42;
        this.lblOrgProwadzacy.Text = "lblOrgProwadzacy";
        // 
        // edtOrgProwadzacy
        // 
        this.edtOrgProwadzacy.Location = new System.Drawing.Point(148, 459);
        this.edtOrgProwadzacy.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.edtOrgProwadzacy.Name = "edtOrgProwadzacy";
        this.edtOrgProwadzacy.Size = new System.Drawing.Size(625, 20);
        this.edtOrgProwadzacy.TabIndex = 43;
        // 
        // edtSzczegFormaPrawna
        // 
        this.edtSzczegFormaPrawna.Location = new System.Drawing.Point(148, 390);
        this.edtSzczegFormaPrawna.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.edtSzczegFormaPrawna.Name = "edtSzczegFormaPrawna";
        this.edtSzczegFormaPrawna.Size = new System.Drawing.Size(625, 20);
        this.edtSzczegFormaPrawna.TabIndex = 37;
        // 
        // lblSzczegFormaPrawna
        // 
        this.lblSzczegFormaPrawna.Location = new System.Drawing.Point(13, 393);
        this.lblSzczegFormaPrawna.Name = "lblSzczegFormaPrawna";
        this.lblSzczegFormaPrawna.Size = new System.Drawing.Size(123, 13);
        this.lblSzczegFormaPrawna.TabIndex = 36;
        this.lblSzczegFormaPrawna.Text = "lblSzczegFormaPrawna";
        // 
        // lblFormaPrawna
        // 
        this.lblFormaPrawna.Location = new System.Drawing.Point(13, 370);
        this.lblFormaPrawna.Name = "lblFormaPrawna";
        this.lblFormaPrawna.Size = new System.Drawing.Size(104, 13);
        this.lblFormaPrawna.TabIndex = 34;
        this.lblFormaPrawna.Text = "lblFormaPrawna";
        // 
        // edtFormaPrawna
        // 
        this.edtFormaPrawna.Location = new System.Drawing.Point(148, 367);
        this.edtFormaPrawna.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.edtFormaPrawna.Name = "edtFormaPrawna";
        this.edtFormaPrawna.Size = new System.Drawing.Size(625, 20);
        this.edtFormaPrawna.TabIndex = 35;
        // 
        // dtDataRozpFaktycznej
        // 
        this.dtDataRozpFaktycznej.EditValue = null;
        this.dtDataRozpFaktycznej.Location = new System.Drawing.Point(305, 344);
        this.dtDataRozpFaktycznej.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.dtDataRozpFaktycznej.Name = "dtDataRozpFaktycznej";
        this.dtDataRozpFaktycznej.Properties.Buttons.AddRange(new EditorButton[] {
        new EditorButton(ButtonPredefines.Combo)});
        this.dtDataRozpFaktycznej.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
        new EditorButton(ButtonPredefines.Combo)});
        this.dtDataRozpFaktycznej.Properties.Mask.EditMask = "";
        this.dtDataRozpFaktycznej.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        this.dtDataRozpFaktycznej.Size = new System.Drawing.Size(151, 20);
        this.dtDataRozpFaktycznej.TabIndex = 33;
        // 
        // lblDataRozpFaktycznej
        // 
        this.lblDataRozpFaktycznej.Location = new System.Drawing.Point(149, 347);
        this.lblDataRozpFaktycznej.Name = "lblDataRozpFaktycznej";
        this.lblDataRozpFaktycznej.Size = new System.Drawing.Size(79, 13);
        this.lblDataRozpFaktycznej.TabIndex = 32;
        this.lblDataRozpFaktycznej.Text = "lblDataRozpFaktycznej";
        // 
        // lblDataRozpDzialalnosci
        // 
        this.lblDataRozpDzialalnosci.Location = new System.Drawing.Point(149, 324);
        this.lblDataRozpDzialalnosci.Name = "lblDataRozpDzialalnosci";
        this.lblDataRozpDzialalnosci.Size = new System.Drawing.Size(116, 13);
        this.lblDataRozpDzialalnosci.TabIndex = 30;
        this.lblDataRozpDzialalnosci.Text = "lblDataRozpDzialalnosci";
        // 
        // lblPKD
        // 
        this.lblPKD.Location = new System.Drawing.Point(13, 301);
        this.lblPKD.Name = "lblPKD";
        this.lblPKD.Size = new System.Drawing.Size(96, 13);
        this.lblPKD.TabIndex = 28;
        this.lblPKD.Text = "lblPKD";
        // 
        // edtPKD
        // 
        this.edtPKD.Location = new System.Drawing.Point(148, 298);
        this.edtPKD.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.edtPKD.Name = "edtPKD";
        this.edtPKD.Size = new System.Drawing.Size(625, 20);
        this.edtPKD.TabIndex = 29;
        // 
        // lblGmina
        // 
        this.lblGmina.Location = new System.Drawing.Point(462, 209);
        this.lblGmina.Name = "lblGmina";
        this.lblGmina.Size = new System.Drawing.Size(29, 13);
        this.lblGmina.TabIndex = 16;
        this.lblGmina.Text = "lblGmina";
        // 
        // edtGmina
        // 
        this.edtGmina.Location = new System.Drawing.Point(500, 206);
        this.edtGmina.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.edtGmina.Name = "edtGmina";
        this.edtGmina.Size = new System.Drawing.Size(273, 20);
        this.edtGmina.TabIndex = 17;
        // 
        // lblWojewodztwo
        // 
        this.lblWojewodztwo.Location = new System.Drawing.Point(13, 209);
        this.lblWojewodztwo.Name = "lblWojewodztwo";
        this.lblWojewodztwo.Size = new System.Drawing.Size(68, 13);
        this.lblWojewodztwo.TabIndex = 14;
        this.lblWojewodztwo.Text = "lblWojewodztwo";
        // 
        // edtWojewodztwo
        // 
        this.edtWojewodztwo.Location = new System.Drawing.Point(148, 206);
        this.edtWojewodztwo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.edtWojewodztwo.Name = "edtWojewodztwo";
        this.edtWojewodztwo.Size = new System.Drawing.Size(308, 20);
        this.edtWojewodztwo.TabIndex = 15;
        // 
        // lblKodPoczt
        // 
        this.lblKodPoczt.Location = new System.Drawing.Point(13, 232);
        this.lblKodPoczt.Name = "lblKodPoczt";
        this.lblKodPoczt.Size = new System.Drawing.Size(32, 13);
        this.lblKodPoczt.TabIndex = 18;
        this.lblKodPoczt.Text = "lblKodPoczt";
        // 
        // edtKodPoczt
        // 
        this.edtKodPoczt.Location = new System.Drawing.Point(148, 229);
        this.edtKodPoczt.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.edtKodPoczt.Name = "edtKodPoczt";
        this.edtKodPoczt.Size = new System.Drawing.Size(308, 20);
        this.edtKodPoczt.TabIndex = 19;
        // 
        // lblMiejscowosc
        // 
        this.lblMiejscowosc.Location = new System.Drawing.Point(13, 255);
        this.lblMiejscowosc.Name = "lblMiejscowosc";
        this.lblMiejscowosc.Size = new System.Drawing.Size(59, 13);
        this.lblMiejscowosc.TabIndex = 22;
        this.lblMiejscowosc.Text = "lblMiejscowosc";
        // 
        // edtUlica
        // 
        this.edtUlica.Location = new System.Drawing.Point(500, 252);
        this.edtUlica.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.edtUlica.Name = "edtUlica";
        this.edtUlica.Size = new System.Drawing.Size(192, 20);
        this.edtUlica.TabIndex = 25;
        // 
        // lblKontakt
        // 
        this.lblKontakt.Location = new System.Drawing.Point(13, 278);
        this.lblKontakt.Name = "lblKontakt";
        this.lblKontakt.Size = new System.Drawing.Size(46, 13);
        this.lblKontakt.TabIndex = 26;
        this.lblKontakt.Text = "lblKontakt";
        // 
        // edtKontakt
        // 
        this.edtKontakt.Location = new System.Drawing.Point(148, 275);
        this.edtKontakt.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.edtKontakt.Name = "edtKontakt";
        this.edtKontakt.Size = new System.Drawing.Size(308, 20);
        this.edtKontakt.TabIndex = 27;
        // 
        // lblPoczta
        // 
        this.lblPoczta.Location = new System.Drawing.Point(462, 232);
        this.lblPoczta.Name = "lblPoczta";
        this.lblPoczta.Size = new System.Drawing.Size(32, 13);
        this.lblPoczta.TabIndex = 20;
        this.lblPoczta.Text = "lblPoczta";
        // 
        // edtPoczta
        // 
        this.edtPoczta.Location = new System.Drawing.Point(500, 229);
        this.edtPoczta.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.edtPoczta.Name = "edtPoczta";
        this.edtPoczta.Size = new System.Drawing.Size(273, 20);
        this.edtPoczta.TabIndex = 21;
        // 
        // lblRegon
        // 
        this.lblRegon.Location = new System.Drawing.Point(13, 163);
        this.lblRegon.Name = "lblRegon";
        this.lblRegon.Size = new System.Drawing.Size(35, 13);
        this.lblRegon.TabIndex = 10;
        this.lblRegon.Text = "lblRegon";
        // 
        // edtRegon
        // 
        this.edtRegon.Location = new System.Drawing.Point(148, 160);
        this.edtRegon.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.edtRegon.Name = "edtRegon";
        this.edtRegon.Size = new System.Drawing.Size(308, 20);
        this.edtRegon.TabIndex = 11;
        // 
        // lblNazwa
        // 
        this.lblNazwa.Location = new System.Drawing.Point(13, 186);
        this.lblNazwa.Name = "lblNazwa";
        this.lblNazwa.Size = new System.Drawing.Size(59, 13);
        this.lblNazwa.TabIndex = 12;
        this.lblNazwa.Text = "lblNazwa";
        // 
        // edtNazwa
        // 
        this.edtNazwa.Location = new System.Drawing.Point(148, 183);
        this.edtNazwa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.edtNazwa.Name = "edtNazwa";
        this.edtNazwa.Size = new System.Drawing.Size(625, 20);
        this.edtNazwa.TabIndex = 13;
        // 
        // lblInfo
        // 
        this.lblInfo.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 204, 229);
        this.lblInfo.Appearance.Options.UseBackColor = true;
        this.lblInfo.Appearance.Options.UseTextOptions = true;
        this.lblInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.lblInfo.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblInfo.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblInfo.Location = new System.Drawing.Point(1, 1);
        this.lblInfo.Name = "lblInfo";
        this.lblInfo.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
        this.lblInfo.Size = new System.Drawing.Size(782, 25);
        this.lblInfo.TabIndex = 0;
        this.lblInfo.Text = "lblInfo";
        // 
        // dtDataRozpDzialalnosci
        // 
        this.dtDataRozpDzialalnosci.EditValue = null;
        this.dtDataRozpDzialalnosci.Location = new System.Drawing.Point(305, 321);
        this.dtDataRozpDzialalnosci.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.dtDataRozpDzialalnosci.Name = "dtDataRozpDzialalnosci";
        this.dtDataRozpDzialalnosci.Properties.Buttons.AddRange(new EditorButton[] {
        new EditorButton(ButtonPredefines.Combo)});
        this.dtDataRozpDzialalnosci.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
        new EditorButton(ButtonPredefines.Combo)});
        this.dtDataRozpDzialalnosci.Properties.Mask.EditMask = "";
        this.dtDataRozpDzialalnosci.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        this.dtDataRozpDzialalnosci.Size = new System.Drawing.Size(151, 20);
        this.dtDataRozpDzialalnosci.TabIndex = 31;
        // 
        // FZnajdzKontrahenta
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(784, 611);
        this.Controls.Add(this.pnlMain);
        this.Controls.Add(this.tortazoHeader);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(800, 620);
        this.Name = "FZnajdzKontrahenta";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "FZnajdzKontrahenta";
        ((System.ComponentModel.ISupportInitialize)(this.edtNIP.Properties)).EndInit();
        this.pnlMain.ResumeLayout(false);
        this.pnlMain.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmbCompanies.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtStandNiemUl.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtMiejscowosc.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtWlasnoc.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtEkstrarejestr.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtOrgProwadzacy.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtSzczegFormaPrawna.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtFormaPrawna.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtDataRozpFaktycznej.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtDataRozpFaktycznej.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtPKD.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtGmina.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtWojewodztwo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtKodPoczt.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtUlica.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtKontakt.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtPoczta.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtRegon.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtNazwa.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtDataRozpDzialalnosci.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtDataRozpDzialalnosci.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
