/*
 * Checks a contractor's VAT status by NIP through the Gold client APIs, either as a dialog or
 * through the IStatusVATKontrahenta methods that block until the service answers. In the dialog,
 * btn_szukaj triggers ExecuteShow, which starts GetStatusAsync, and OnVatStatusResponseReceived
 * writes the answer into the labels on the UI thread. The interface methods first reload licence
 * data, normalise the number, and call the service synchronously. They save an Ok result through
 * the optional injected saver and return a ("OK" or "Błąd", text) tuple. OnShown disables OK and
 * search when no unexpired licence exists.
 */
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Licencje;
using DevExpress.XtraEditors;
using DialogsCommon;
using Dalbeno.Gold.Client;
using Dalbeno.Gold.Client.Vat;
using Dalbeno.Gold.Client.Vies;
using Dalbeno.Vat;
using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FormEditCommon
{
    /// <summary>
    /// Dialog that checks a partner's VAT status by NIP. As IStatusVATKontrahenta, SprawdzStatusVAT
    /// and SprawdzStatusVIES also work without showing the form.
    /// </summary>
    public class FStatusVatKontrahenta : FBaseForm, IStatusVATKontrahenta
    {
        /// <summary>
        /// Both are filled from the selected licence by LoadLicenceData, which runs on load and
        /// again at the start of each SprawdzStatusVAT or SprawdzStatusVIES call.
        /// </summary>
        private string KodKlienta;
        private string NipKlienta;
        /// <summary>
        /// Backing field for StatusVATKontrahentaSaver. All save paths test it for null before use.
        /// </summary>
        private IStatusVATKontrahentaSaver m_vat_status_saver;
        /// <summary>
        /// Designer container, disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components = null;
        private CommonControls.TortazoHeader elH_naglowek;
        private DevExpress.XtraEditors.LabelControl lbl_nip;
        private DevExpress.XtraEditors.TextEdit txt_nip;
        private SimpleButton btn_szukaj;
        private System.Windows.Forms.Panel pnl_zawartosc;
        private DevExpress.XtraEditors.LabelControl lbl_odpowiedz;
        private DevExpress.XtraEditors.LabelControl lbl_kod_odpowiedzi;
        private DevExpress.XtraEditors.SimpleButton btn_wyjdz;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private DevExpress.XtraEditors.LabelControl lbl_kod_klienta;

        public FStatusVatKontrahenta()
        {
            this.InitializeComponent();
            // Cancel is the default so that closing by any route except btn_ok reports Cancel.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The NIP is placed in the box as given, without normalising, and no search runs until the
        /// user clicks btn_szukaj.
        /// </summary>
        public FStatusVatKontrahenta(string nip)
            : this()
        {
            this.txt_nip.Text = nip;
        }

        /// <summary>
        /// Filled by the dependency container and may stay null. Every save path checks for null,
        /// so results are still returned but not recorded.
        /// </summary>
        [Injectable]
        public IStatusVATKontrahentaSaver StatusVATKontrahentaSaver
        {
            get { return this.m_vat_status_saver; }
            set { this.m_vat_status_saver = value; }
        }

        /// <summary>
        /// Sets Cancel explicitly, so the result is Cancel even if btn_ok changed it earlier.
        /// </summary>
        private void btn_wyjdz_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The only place the dialog result becomes OK. OnShown disables this button when no
        /// unexpired licence exists.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_szukaj_Click(object sender, EventArgs e)
        {
            this.ExecuteShow();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.LoadLicenceData();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Focus moves to the box only when it was prefilled, for example through the nip
            // constructor.
            if (!string.IsNullOrWhiteSpace(this.txt_nip.Text))
            {
                this.txt_nip.Focus();
            }

            // With no unexpired licence, OK and search are disabled before the subscription dialog
            // opens, so the form can neither query the service nor return OK.
            using (var l = DependencyContainer.Resolve<ILicenceManager>())
            {
                if (!l.Instance.AnyNotExpiredLicenceExists())
                {
                    this.btn_ok.Enabled = false;
                    this.btn_szukaj.Enabled = false;
                    FSubskrypcja.OpenDialog(this, FSubskrypcja.OrderMessageType.OrderSubscription);
                }
            }
        }

        /// <summary>
        /// Runs as a continuation of GetStatusAsync, off the UI thread, so labels are set through
        /// Invoke. A faulted task leaves the labels as they were.
        /// </summary>
        private void OnVatStatusResponseReceived(Task<Dalbeno.Gold.Client.ApiResponse<VatStatus>> task)
        {
            if (task.IsCompleted && !task.IsFaulted)
            {
                // Invoke runs the lambda on the UI thread and waits for it to finish, so the
                // labels are only touched from that thread.
                this.Invoke(new Action(
                    () =>
                    {
                        if (task.Result.Status == ApiResponseStatus.Ok)
                        {
                            // Known MaszynaDoStatusu strings become Polish words. Any other value
                            // is shown as the service sent it.
                            this.lbl_odpowiedz.Text = task.Result.Data.Status == MaszynaDoStatusu.CzynnyVATString ? "czynny" : (task.Result.Data.Status == MaszynaDoStatusu.ZwolnionyVATString ? "zwolniony" : (task.Result.Data.Status == MaszynaDoStatusu.NiezarejestrowanyVATString ? "niezarejestrowany" : task.Result.Data.Status));
                            // Every branch puts the same source name in lbl_kod_odpowiedzi; only
                            // lbl_odpowiedz changes.
                            this.lbl_kod_odpowiedzi.Text = "Fizyczna baza VAT";
                        }
                        else if (task.Result.Status == ApiResponseStatus.Unauthorized)
                        {
                            this.lbl_odpowiedz.Text = "Brak autoryzacji";
                            this.lbl_kod_odpowiedzi.Text = "Fizyczna baza VAT";
                        }
                        else if (task.Result.Status == ApiResponseStatus.LimitExceeded)
                        {
                            this.lbl_odpowiedz.Text = "Przekroczony limit zapytań";
                            this.lbl_kod_odpowiedzi.Text = "Fizyczna baza VAT";
                        }
                        else if (task.Result.Status == ApiResponseStatus.ExternalApiError)
                        {
                            this.lbl_odpowiedz.Text = "Przekroczony limit zapytań";
                            this.lbl_kod_odpowiedzi.Text = "Fizyczna baza VAT";
                        }
                        else
                        {
                            // Statuses not handled above are logged with HTTP code and message
                            // before the code is shown to the user.
                            ErrorHelper.SaveErrorInformation(string.Format("Http status: {0}, message: {1}", task.Result.HttpStatusCode, task.Result.Message));
                            this.lbl_odpowiedz.Text = string.Format("Wystąpił błąd podczas zapytania [{0}]", task.Result.HttpStatusCode);
                            this.lbl_kod_odpowiedzi.Text = "Fizyczna baza VAT";
                        }
                    }));
            }
        }

        private void ExecuteShow()
        {
            // Only digits are kept, so "123-456-78-90" is checked as "1234567890".
            string nip = ValidationHelper.ExtractDigits(this.txt_nip.Text);
            // Only a number that passes PoprawnyNIP reaches the service.
            if (ValidationHelper.PoprawnyNIP(nip))
            {
                this.lbl_odpowiedz.Text = "Oczekiwanie na odpowiedź...";
                this.btn_szukaj.Enabled = false;
                this.txt_nip.Enabled = false;
                // Not awaited. The answer is shown later by OnVatStatusResponseReceived.
                GoldHelper.CreateClient<IVatApi>().GetStatusAsync(nip).ContinueWith(this.OnVatStatusResponseReceived);
            }
            else
            {
                // An invalid NIP sends no request.
                DH.ShowWarning("Błędny numer NIP");
            }

            // Runs on both branches as soon as the request has been started, without waiting for
            // the answer to arrive.
            this.btn_szukaj.Enabled = true;
            this.txt_nip.Enabled = true;
        }

        /// <summary>
        /// Picks one licence from ILicenceManager and copies its NIP and client number into the
        /// fields; the manager wrapper is disposed when the method ends.
        /// </summary>
        private void LoadLicenceData()
        {
            using (var licman = DependencyContainer.Resolve<ILicenceManager>())
            {
                var licences = licman.Instance.GetLicences();
                // Takes the licence with the latest DataWaznosci. Licences without a date count
                // only when none has one, and then the last in the list is used; an empty list
                // makes Last() throw.
                var licence = licences.Where(x => x.DataWaznosci.HasValue).OrderBy(x => x.DataWaznosci).LastOrDefault();

                if (licence == null)
                {
                    licence = licences.Last();
                }

                // Copied as stored on the licence, with no normalising.
                this.NipKlienta = licence.NIP;
                // "Nie zarejestrowany" is used when the licence carries no client number.
                this.KodKlienta = !string.IsNullOrEmpty(licence.NumerLicencjiKlienta) ? licence.NumerLicencjiKlienta : "Nie zarejestrowany";
            }
        }

        /// <summary>
        /// Blocks on .Result until the service answers, so a failed call surfaces as
        /// AggregateException. Item1 is "OK" or "Błąd"; Item2 holds the status or the message.
        /// </summary>
        public Tuple<string, string> SprawdzStatusVAT(string nip)
        {
            // Reloaded on each call because this path can run on an instance whose OnLoad never
            // ran.
            this.LoadLicenceData();
            
            // No PoprawnyNIP check is made here, unlike ExecuteShow, so the digits are sent
            // whatever their count.
            nip = ValidationHelper.ExtractDigits(nip);

            return this.SprawdzStatusVATNew(nip);
        }

        public Tuple<string, string> SprawdzStatusVIES(string nip, string kodPanstwa)
        {
            this.LoadLicenceData();

            // EU numbers may contain letters, so only hyphens and whitespace are removed, not
            // every non-digit.
            nip = ValidationHelper.RemoveHypensAndWhitespaces(nip);

            // A new client is created on every call.
            var solr = GoldHelper.CreateClient<IViesApi>();

            // Blocks the calling thread until the service answers. A failed call arrives wrapped
            // in an AggregateException.
            var response = solr.GetStatusAsync(kodPanstwa, nip).Result;

            if (response.Status == ApiResponseStatus.Ok)
            {
                if (this.StatusVATKontrahentaSaver != null)
                {
                    // Saved under country code plus number, e.g. "DE" + "123456789" gives
                    // "DE123456789", while domestic results are saved under the bare NIP.
                    this.StatusVATKontrahentaSaver.SaveStatus(kodPanstwa + nip, response.Data.IsValid ? "czynny" : "niezarejestrowany");
                }

                // VIES gives only valid or invalid, mapped to "czynny" or "niezarejestrowany".
                // "zwolniony" never comes from this path.
                return new Tuple<string, string>("OK", response.Data.IsValid ? "czynny" : "niezarejestrowany");
            }
            // No non-Ok status is saved through the saver.
            if (response.Status == ApiResponseStatus.Unauthorized)
            {
                return new Tuple<string, string>("Błąd", "Problem z subskrypcją, podany NIP nie został przypisany do subskrypcji");
            }
            if (response.Status == ApiResponseStatus.LimitExceeded)
            {
                return new Tuple<string, string>("Błąd", "Przekroczony limit zapytań");
            }
            if (response.Status == ApiResponseStatus.ExternalApiError)
            {
                return new Tuple<string, string>("Błąd", "Przekroczony limit zapytań");
            }

            // Any other status ends here and is not logged, unlike the domestic path in
            // SprawdzStatusVATNew.
            return new Tuple<string, string>("Błąd", "Wystąpił nieznany błąd");
        }

		/// <summary>
		/// Shows a new instance, so this object's injected saver is not passed on.
		/// </summary>
		public DialogResult OpenDialog()
		{
			// The using block disposes the form once ShowDialog returns, so the result is read
			// before disposal.
			using (FStatusVatKontrahenta f = new FStatusVatKontrahenta())
			{
				return f.ShowDialog();
			}
		}
		/// <summary>
		/// Same as OpenDialog(), but the new form starts with nip in the box.
		/// </summary>
		public DialogResult OpenDialog(string nip)
		{
			using (FStatusVatKontrahenta f = new FStatusVatKontrahenta(nip))
			{
				return f.ShowDialog();
			}
		}

		/// <summary>
		/// Sets the process-wide ServicePointManager.SecurityProtocol, which affects every
		/// connection the process opens afterwards, not only this form's.
		/// </summary>
		private static void ustaw_obslugiwany_protokol()
		{
			try
			{
				// The flags combine, so both Tls and Tls12 are allowed.
				System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls12;
			}
			catch (NotSupportedException ex)
			{
				ErrorHelper.SaveErrorInformation(ex);
				// If the combined value raises NotSupportedException, the error is logged and only
				// Tls is set.
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
			}
		}

		/// <summary>
		/// Returns and saves the service's status string unchanged, unlike the dialog, which
		/// translates known values.
		/// </summary>
		private Tuple<string,string> SprawdzStatusVATNew(string nip)
        {
            // A new client is created on every call, and .Result below blocks the caller until the
            // service answers.
            var solr = GoldHelper.CreateClient<IVatApi>();

            var response = solr.GetStatusAsync(nip).Result;

            // On Ok, the raw Data.Status string is both saved under the bare NIP and returned.
            if (response.Status == ApiResponseStatus.Ok)
			{
                if (this.StatusVATKontrahentaSaver != null)
                {
                    this.StatusVATKontrahentaSaver.SaveStatus(nip, response.Data.Status);
                }

                return new Tuple<string, string>("OK", response.Data.Status);
			}
            else if (response.Status == ApiResponseStatus.Unauthorized)
			{
				return new Tuple<string,string>("Błąd", "Problem z subskrypcją, podany NIP nie został przypisany do subskrypcji");
			}
            else if (response.Status == ApiResponseStatus.LimitExceeded)
            {
                return new Tuple<string, string>("Błąd", "Przekroczony limit zapytań");
            }
            else if (response.Status == ApiResponseStatus.ExternalApiError)
            {
                return new Tuple<string, string>("Błąd", "Przekroczony limit zapytań");
            }
            else
            {
                // Only statuses not handled above are logged; the three named statuses return
                // without logging.
                ErrorHelper.SaveErrorInformation(string.Format("Http status: {0}, message: {1}", response.HttpStatusCode, response.Message));
				return new Tuple<string,string>("Błąd", string.Format("Wystąpił błąd podczas zapytania [{0}]", response.HttpStatusCode));
			}
        }

        /// <summary>
        /// Queries a different client with SearchNipAsync and today's date, reading raw HTTP codes
        /// instead of ApiResponseStatus. The base address comes from GlobalHelper.GetSiteAddress,
        /// called with the literal passed in.
        /// </summary>
        private Tuple<string,string> SprawdzStatusVATNew2(string nip)
		{
            var client = Dalbeno.Vat.ApiClientFactory.CreateClient<IVatClient>(GlobalHelper.GetSiteAddress("http://192.168.3.172/Webapi/"));
				
            try
			{
				// The protocol is set again before every request.
				ustaw_obslugiwany_protokol();
				var resp = client.SearchNipAsync(nip, DateTime.Today).Result;
				if (resp.HttpStatusCode == 200)
				{
                    // A 200 response with no Subject counts as "niezarejestrowany" and is returned
                    // without saving.
                    if (resp.Data.Result.Subject == null)
                    {
                        return new Tuple<string, string>("OK", "niezarejestrowany");
                    }

                    // Whatever StatusVat's ToString gives is upper-cased, so a value "Czynny"
                    // would become "CZYNNY". This form is both saved and returned.
                    string status = resp.Data.Result.Subject.StatusVat.ToString().ToUpper();
					if (this.StatusVATKontrahentaSaver != null)
					{
						this.StatusVATKontrahentaSaver.SaveStatus(nip, status);
					}
					return new Tuple<string,string>("OK", status);
				}
				else if(resp.HttpStatusCode == 429)
				{
					// HTTP 429 is Too Many Requests, so it is logged and reported as the query
					// limit.
					ErrorHelper.SaveErrorInformation(string.Format("Http status: {0}, message: {1}", resp.HttpStatusCode, resp.ErrorMessage));
					return new Tuple<string,string>("Błąd", "Przekroczony limit zapytań");
				}
				else
				{
					// Any other code is logged, and the code is returned in the message.
					ErrorHelper.SaveErrorInformation(string.Format("Http status: {0}, message: {1}", resp.HttpStatusCode, resp.ErrorMessage));
					return new Tuple<string,string>("Błąd", string.Format("Wystąpił błąd podczas zapytania [{0}]", resp.HttpStatusCode));
				}
			}
			catch(Exception ex)
			{
				// The error is logged and then rethrown with throw;, which keeps the original
				// stack trace for the caller.
				ErrorHelper.SaveErrorInformation(ex);
				throw;
			}
		}
        #region V1

        /// <summary>
        /// Managed components are released only when disposing is true; base.Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FStatusVatKontrahenta));
            this.elH_naglowek = new CommonControls.TortazoHeader();
            this.lbl_nip = new DevExpress.XtraEditors.LabelControl();
            this.txt_nip = new DevExpress.XtraEditors.TextEdit();
            this.btn_szukaj = new DevExpress.XtraEditors.SimpleButton();
            this.pnl_zawartosc = new System.Windows.Forms.Panel();
            this.btn_wyjdz = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_kod_odpowiedzi = new DevExpress.XtraEditors.LabelControl();
            this.lbl_odpowiedz = new DevExpress.XtraEditors.LabelControl();
            this.lbl_kod_klienta = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nip.Properties)).BeginInit();
            this.pnl_zawartosc.SuspendLayout();
            this.SuspendLayout();
            // 
            // elH_naglowek
            // 
            this.elH_naglowek.Dock = DockStyle.Top;
            this.elH_naglowek.Location = new System.Drawing.Point(0, 0);
            this.elH_naglowek.Name = "elH_naglowek";
            this.elH_naglowek.Size = new System.Drawing.Size(684, 84);
            this.elH_naglowek.TabIndex = 0;
            this.elH_naglowek.Text = "Kontrola statusu VAT";
            // 
            // lbl_nip
            // 
            this.lbl_nip.Location = new System.Drawing.Point(12, 65);
            this.lbl_nip.Name = "lbl_nip";
            this.lbl_nip.Size = new System.Drawing.Size(79, 13);
            this.lbl_nip.TabIndex = 1;
            this.lbl_nip.Text = "NIP kontrahenta";
            // 
            // txt_nip
            // 
            this.txt_nip.Location = new System.Drawing.Point(147, 62);
            this.txt_nip.Margin = new Padding(3, 3, 3, 0);
            this.txt_nip.Name = "txt_nip";
            this.txt_nip.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nip.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nip.Properties.MaxLength = 13;
            this.txt_nip.Size = new System.Drawing.Size(151, 20);
            this.txt_nip.TabIndex = 2;
            // 
            // btn_szukaj
            // 
            this.btn_szukaj.Image = ((System.Drawing.Image)(resources.GetObject("btn_szukaj.Image")));
            this.btn_szukaj.Location = new System.Drawing.Point(148, 85);
            this.btn_szukaj.Name = "btn_szukaj";
            this.btn_szukaj.Size = new System.Drawing.Size(151, 25);
            this.btn_szukaj.TabIndex = 6;
            this.btn_szukaj.Text = "Sprawdź";
            this.btn_szukaj.Click += new System.EventHandler(this.btn_szukaj_Click);
            // 
            // pnl_zawartosc
            // 
            this.pnl_zawartosc.Controls.Add(this.btn_wyjdz);
            this.pnl_zawartosc.Controls.Add(this.btn_ok);
            this.pnl_zawartosc.Controls.Add(this.lbl_kod_odpowiedzi);
            this.pnl_zawartosc.Controls.Add(this.lbl_odpowiedz);
            this.pnl_zawartosc.Controls.Add(this.btn_szukaj);
            this.pnl_zawartosc.Controls.Add(this.lbl_nip);
            this.pnl_zawartosc.Controls.Add(this.txt_nip);
            this.pnl_zawartosc.Controls.Add(this.lbl_kod_klienta);
            this.pnl_zawartosc.Dock = DockStyle.Fill;
            this.pnl_zawartosc.Location = new System.Drawing.Point(0, 84);
            this.pnl_zawartosc.Name = "pnl_zawartosc";
            this.pnl_zawartosc.Padding = new Padding(1);
            this.pnl_zawartosc.Size = new System.Drawing.Size(684, 277);
            this.pnl_zawartosc.TabIndex = 0;
            // 
            // btn_wyjdz
            // 
            this.btn_wyjdz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_wyjdz.Location = new System.Drawing.Point(597, 240);
            this.btn_wyjdz.Name = "btn_wyjdz";
            this.btn_wyjdz.Size = new System.Drawing.Size(75, 25);
            this.btn_wyjdz.TabIndex = 45;
            this.btn_wyjdz.Text = "Zamknij";
            this.btn_wyjdz.Click += new System.EventHandler(this.btn_wyjdz_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.Location = new System.Drawing.Point(516, 240);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 25);
            this.btn_ok.TabIndex = 44;
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // lbl_kod_odpowiedzi
            // 
            this.lbl_kod_odpowiedzi.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lbl_kod_odpowiedzi.Appearance.Options.UseBackColor = true;
            this.lbl_kod_odpowiedzi.Appearance.Options.UseTextOptions = true;
            this.lbl_kod_odpowiedzi.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.lbl_kod_odpowiedzi.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbl_kod_odpowiedzi.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbl_kod_odpowiedzi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_kod_odpowiedzi.Location = new System.Drawing.Point(148, 116);
            this.lbl_kod_odpowiedzi.Name = "lbl_kod_odpowiedzi";
            this.lbl_kod_odpowiedzi.Size = new System.Drawing.Size(524, 118);
            this.lbl_kod_odpowiedzi.TabIndex = 10;
            // 
            // lbl_odpowiedz
            // 
            this.lbl_odpowiedz.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
            this.lbl_odpowiedz.Appearance.Options.UseBackColor = true;
            this.lbl_odpowiedz.Appearance.Options.UseTextOptions = true;
            this.lbl_odpowiedz.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbl_odpowiedz.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_odpowiedz.Dock = DockStyle.Top;
            this.lbl_odpowiedz.Location = new System.Drawing.Point(1, 26);
            this.lbl_odpowiedz.Name = "lbl_odpowiedz";
            this.lbl_odpowiedz.Padding = new Padding(8, 0, 8, 0);
            this.lbl_odpowiedz.Size = new System.Drawing.Size(682, 25);
            this.lbl_odpowiedz.TabIndex = 0;
            this.lbl_odpowiedz.Text = "Oczekiwanie na odpowiedź...";
            // 
            // lbl_kod_klienta
            // 
            this.lbl_kod_klienta.Appearance.BackColor = System.Drawing.Color.Khaki;
            this.lbl_kod_klienta.Appearance.Options.UseBackColor = true;
            this.lbl_kod_klienta.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_kod_klienta.Dock = DockStyle.Top;
            this.lbl_kod_klienta.Location = new System.Drawing.Point(1, 1);
            this.lbl_kod_klienta.Name = "lbl_kod_klienta";
            this.lbl_kod_klienta.Padding = new Padding(8, 0, 8, 0);
            this.lbl_kod_klienta.Size = new System.Drawing.Size(682, 25);
            this.lbl_kod_klienta.TabIndex = 1;
            this.lbl_kod_klienta.Text = "labelControl3";
            // 
            // FStatusVatKontrahenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 361);
            this.Controls.Add(this.pnl_zawartosc);
            this.Controls.Add(this.elH_naglowek);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 400);
            this.Name = "FStatusVatKontrahenta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kontrola statusu VAT";
            ((System.ComponentModel.ISupportInitialize)(this.txt_nip.Properties)).EndInit();
            this.pnl_zawartosc.ResumeLayout(false);
            this.pnl_zawartosc.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
