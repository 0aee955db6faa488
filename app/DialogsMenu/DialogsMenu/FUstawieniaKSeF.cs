/*
 * A WinForms dialog that edits per-company KSeF settings, tests an online KSeF session with the
 * entered token, and switches the background business-server service on or off. Load fills the
 * company and warehouse combos and fetches one settings object from the manager. The controls
 * always show a single company's values, and the shared object holds every other company's entry.
 * Changing company writes the controls back under the old ID before reading the new one. OK saves
 * the current company, hands the whole object to the manager, and may offer to start the service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BusinessServer.Service.Processing;
using CommonClasses;
using CommonClasses.Helpers;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Podmiot;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.Utils.VisualEffects;
using DokumentyKSeF;
using DokumentyKSeF.Common;
using DokumentyKSeF.Helpers;
using DokumentyKSeF.RsaParametersProviders;
using Dalbeno.Ksef.Client;
using Dalbeno.Ksef.Client.Online;
using Dalbeno.Ksef.Client.Services;
using Dalbeno.Ksef.Client.Services.Online;
using Environment = System.Environment;

namespace DialogsMenu
{
	public class FUstawieniaKSeF : FBaseForm
	{
		#region Pola prywatne

		/// <summary>
		/// Momentalne ustawienia KSeF.
		/// </summary>
		private UstawieniaKSeF mUstawieniaKSeF;

		/// <summary>
		/// ID podmiotu, którego firmy dotyczą ustawienia.
		/// </summary>
		private int mIdPodmiotu;

		/// <summary>
		/// Obiekt menedżera ustawień KSeF.
		/// </summary>
		private UstawieniaKSeFManager mUstawieniaKSeFManager;

		/// <summary>
		/// Lista wszystkich firm w bazie.
		/// </summary>
		private List<IPodmiot> mWszystkieFirmy;

		/// <summary>
		/// Lista wszystkich magazynów w bazie.
		/// </summary>
		private List<IMagazyn> mWszystkieMagazyny;

		/// <summary>
		/// Id aktualnej firmy.
		/// </summary>
		private int? mIdFirmy;

		/// <summary>
		/// Created in the constructor with the designer's components container, so it is disposed
		/// together with the form; it only carries the beta badge.
		/// </summary>
		private AdornerUIManager mAdornerUIManager;
		/// <summary>
		/// Null until ShowSzsefBadge runs during Load; ShowSzsefIfNeeded relies on Load having run
		/// first.
		/// </summary>
		private Badge mBetaBadge;

		#endregion

		#region Konstruktory

		/// <summary>
		/// Tworzy okno lokalne (single computer). 
		/// </summary>
		public FUstawieniaKSeF() : this(UstawieniaKSeFManager.Instance, DatabaseCache.Cache.Podmioty,
			DatabaseCache.Cache.Magazyny, null)
		{
		}

		/// <summary>
		/// Tworzy okno sieciowe (multi computer).
		/// </summary>
		public FUstawieniaKSeF(ConnectionContext context, int idPodmiotu) :
			this(context.UstawieniaKSeFManager, GetPodmioty(context), GetMagazyny(context), idPodmiotu)
		{
		}

		/// <summary>
		/// Shared by both public constructors. A null idFirmy marks the local window; a value
		/// limits the dialog to that one company.
		/// </summary>
		private FUstawieniaKSeF(UstawieniaKSeFManager ustawieniaKSeFManager, List<IPodmiot> wszystkiePodmioty,
			List<IMagazyn> wszystkieMagazyny, int? idFirmy)
		{
			// Must run before the adorner manager is built, because components is created inside
			// InitializeComponent.
			InitializeComponent();
			mUstawieniaKSeFManager = ustawieniaKSeFManager;
			mWszystkieFirmy = wszystkiePodmioty;
			mWszystkieMagazyny = wszystkieMagazyny;
			mIdFirmy = idFirmy;
			mAdornerUIManager = new AdornerUIManager(components) { Owner = this };
		}

		/// <summary>
		/// Builds a warehouse object from every row of the connection's table; only the network
		/// constructor uses it.
		/// </summary>
		private static List<IMagazyn> GetMagazyny(ConnectionContext context)
		{
			return context.BDMagazyny.AllDataRows()
				.Select<DataRow, IMagazyn>(row => CMagazyn.UtworzDokument(row))
				.ToList();
		}

		/// <summary>
		/// Returns every company on the connection; narrowing to the one requested ID happens later
		/// in WczytajFirmy.
		/// </summary>
		private static List<IPodmiot> GetPodmioty(ConnectionContext context)
		{
			return context.BdPodmioty.AllDataRows()
				.Select<DataRow, IPodmiot>(row => CPodmiot.UtworzDokument(row))
				.ToList();
		}

		#endregion

		#region Show i obsługa zdarzeń

		/// <summary>
		/// Companies come first because WczytajFirmy sets mIdPodmiotu, which WczytajDaneDoFormatek
		/// reads. Warehouses come before the settings so the saved warehouse ID can match a combo
		/// item. The availability check runs last so read-only mode covers values that are already
		/// filled in.
		/// </summary>
		private void FUstawieniaKSeF_Load(object sender, EventArgs e)
		{
			WczytajFirmy();
			WczytajMagazyny();
			WczytajDaneDoFormatek();
			ShowSzsefBadge();
			SprawdzCzyDostepnaSynchronizacja();
		}

		private void FUstawieniaKSeF_Shown(object sender, EventArgs e)
		{
			ShowSzsefIfNeeded();
		}

		/// <summary>
		/// Closes without calling ZapiszUstawienia, so nothing is passed to the manager on this
		/// path.
		/// </summary>
		private void bAnuluj_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Saves first, then offers to start the service for the saved sync flag, then closes.
		/// </summary>
		private void bOk_Click(object sender, EventArgs e)
		{
			ZapiszUstawienia();
			ZaproponujUruchomienieUslugi();
			Close();
		}

		/// <summary>
		/// Declared async void to fit the event signature; the awaited test shows its own result or
		/// error message.
		/// </summary>
		private async void bPolaczKSeF_Click(object sender, EventArgs e)
		{
			await TestujPolaczenieKSeF();
		}

		private void cAktywnyKomputer_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void tToken_TextChanged(object sender, EventArgs e)
		{
			// The connection test needs a token, so the button is enabled only for non-whitespace
			// text. WczytajDaneDoFormatek applies the same rule after loading.
			bPolaczKSeF.Enabled = !String.IsNullOrWhiteSpace(tToken.Text);
		}

		/// <summary>
		/// Switching company first writes the controls back under the previous company ID, and only
		/// then re-reads them for the new one. Swapping these steps would store one company's
		/// values under another's ID. The null check skips both steps while the first company is
		/// selected in WczytajFirmy, before the settings are loaded.
		/// </summary>
		private void icbFirma_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (mUstawieniaKSeF != null)
			{
				ZapiszUstawieniaFirmy(mIdPodmiotu);
			}
			// The ID is updated between the save and the load, and ZapiszUstawienia later saves
			// under this value.
			mIdPodmiotu = GetPodmiot().ID;
			if (mUstawieniaKSeF != null)
			{
				WczytajUstawienia(mIdPodmiotu);
			}
		}

		private void cUzyjAdresuKSeFUzytkownika_CheckedChanged(object sender, EventArgs e)
		{
			// Also fires when WczytajUstawienia sets the checkbox's EditValue, so the box's
			// enabled state follows each company's saved choice.
			tAdresKSeFUzytkownika.Enabled = cUzyjAdresuKSeFUzytkownika.Checked;
		}

		private void chkUsluga_CheckedChanged(object sender, EventArgs e)
		{
			VerifyServices();
		}

		/// <summary>
		/// Opens a real online session with the entered NIP and token and ends it at once. Errors
		/// from the service show its code and description list; any other exception shows the whole
		/// chain of messages.
		/// </summary>
		private async Task TestujPolaczenieKSeF()
		{
			// NIP comes from the selected company and the token from the box as typed, so unsaved
			// edits are what get tested.
			var nip = GetPodmiot().Nip.AsPolishNipOrNull();
			var token = DataGettingHelper.ToString(tToken.EditValue);
			var baseAddress = tAdresKSeF.Text;
			// With the custom address on, it is matched first and the matched text is both tested
			// and written back into the box.
			if (cUzyjAdresuKSeFUzytkownika.Checked)
			{
				DopasujAdresKSeFUzytkownika();
				baseAddress = tAdresKSeFUzytkownika.Text;
			}
			// The RSA parameters provider is looked up by the same address the client is built
			// with.
			var envRsaParamatersProvider = EnvRsaParamatersProvider.Get(baseAddress);
			var server = new Ksef(new KsefOptions(baseAddress, envRsaParamatersProvider));
			var sessionOptions = new OnlineSessionOptions(nip, token, false);
			try
			{
				// CancellationToken.None means the attempt cannot be cancelled from the dialog; it
				// runs until the service answers or fails.
				var session = await server.InitOnlineSession(sessionOptions, CancellationToken.None);
				await session.Terminate();
			}
			catch (ApiException<ExceptionResponse> exceptionResponseEx)
			{
				PokazBledyKomunikatu(exceptionResponseEx.Result);
				return;
			}
			catch (Exception ex)
			{
				DH.ShowError(strings.KSeF_PoactSie + Environment.NewLine + ex.GetAllMessages());
				return;
			}
			DH.ShowInfo(strings.KSeF_PoactPrzeszlo);
		}

		private void DopasujAdresKSeFUzytkownika()
		{
			tAdresKSeFUzytkownika.Text = KSeFApiAddressHelper.GetMatchingAddress(tAdresKSeFUzytkownika.Text);
		}

		private void PokazBledyKomunikatu(ExceptionResponse exceptionResponse)
		{
			// Each detail becomes one formatted code-and-description entry, joined by a space and
			// a newline. Two details therefore give two lines under the heading.
			var errors = (ICollection<ExceptionDetailType>)exceptionResponse.Exception.ExceptionDetailList;
			var errorsText = String.Join(strings.Spacja + Environment.NewLine, errors.Select(e => String.Format(strings.kOD___________0_________Opis___1, e.ExceptionCode, e.ExceptionDescription)));
			DH.ShowError(strings.Wystpiy_bdy___ + Environment.NewLine + errorsText);
		}

		private void WczytajMagazyny()
		{
			// Clearing drops the Tak/Nie items added in InitializeComponent, so only warehouses
			// remain. Each item's value is the warehouse ID that IdMagazynu stores.
			imcbMagazyn.Properties.Items.Clear();
			foreach (CMagazyn magazyn in mWszystkieMagazyny)
			{
				imcbMagazyn.Properties.Items.Add(new ImageComboBoxItem(magazyn.Nazwa, magazyn.ID, -1));
			}
		}

		/// <summary>
		/// A null company ID means the local window: every company is listed and can be changed.
		/// With an ID only that company is listed and the combo is read-only. Index 0 assumes at
		/// least one company passes the filter.
		/// </summary>
		private void WczytajFirmy()
		{
			// True for the local window, where the filter lets every company through.
			var manyContexts = !mIdFirmy.HasValue;
			var przefiltrowaneFirmy =
				mWszystkieFirmy.Where(f => manyContexts || f.ID == mIdFirmy);
			foreach (var firma in przefiltrowaneFirmy)
			{
				// The whole company object is stored as the item value so GetPodmiot can cast it
				// back.
				this.icbFirma.Properties.Items.Add(new ImageComboBoxItem
				{
					Description = firma.NazwaFirmy,
					Value = firma
				});
			}
			// Setting the index fires icbFirma_SelectedIndexChanged. Because mUstawieniaKSeF is
			// still null at this point, the handler only records the ID.
			icbFirma.SelectedIndex = 0;
			mIdPodmiotu = GetPodmiot().ID;
			icbFirma.ReadOnly = !manyContexts;
		}

		private IPodmiot GetPodmiot()
		{
			return (IPodmiot)((ImageComboBoxItem)icbFirma.SelectedItem).Value;
		}

		/// <summary>
		/// Returns the stored settings for the company, or adds a blank entry for it. After this
		/// call the list always has an entry for that ID, so reading controls for a company that
		/// has no settings yet still gives a defined starting point.
		/// </summary>
		private KSefUstawieniaFirmy GetUstawienia(int idFirmy)
		{
			// With duplicate entries, the first match wins; SetUstawienia removes such duplicates
			// on the next save.
			var result = mUstawieniaKSeF.UstawieniaFirm.FirstOrDefault(x => x.IdPodmiotu == idFirmy);
			if (result != null) return result;
			result = new KSefUstawieniaFirmy() { IdPodmiotu = idFirmy };
			mUstawieniaKSeF.UstawieniaFirm.Add(result);
			return result;
		}

		/// <summary>
		/// Drops every entry with this company ID, duplicates included, and then adds the new
		/// object. The list is left with exactly one entry per saved company, so later lookups by
		/// ID cannot hit a stale copy.
		/// </summary>
		private void SetUstawienia(int idFirmy, KSefUstawieniaFirmy ustawienia)
		{
			// ToList copies the matches before removal, so the list is not modified while the
			// Where query is still enumerating it.
			foreach (var ustawienie in mUstawieniaKSeF.UstawieniaFirm.Where(x => x.IdPodmiotu == idFirmy).ToList())
			{
				mUstawieniaKSeF.UstawieniaFirm.Remove(ustawienie);
			}
			mUstawieniaKSeF.UstawieniaFirm.Add(ustawienia);
		}

		private void ZapiszUstawienia()
		{
			// The controls hold the current company's unsaved values. Without this step, edits to
			// the last viewed company would not reach the manager.
			ZapiszUstawieniaFirmy(mIdPodmiotu);
			mUstawieniaKSeFManager.SetUstawieniaKSeF(mUstawieniaKSeF);
		}

		/// <summary>
		/// Builds a fresh settings object from the controls rather than editing the stored one.
		/// Every field is overwritten by whatever the controls show at that moment, so the controls
		/// must already hold this company's values.
		/// </summary>
		private void ZapiszUstawieniaFirmy(int idFirmy)
		{
			var ustawienia = new KSefUstawieniaFirmy { IdPodmiotu = idFirmy };

			// Normalizes the custom address in the text box before it is read below, so the saved
			// value and the one tested in TestujPolaczenieKSeF go through the same matching.
			if (cUzyjAdresuKSeFUzytkownika.Checked)
			{
				DopasujAdresKSeFUzytkownika();
			}

			// Saved from the disabled box, which WczytajUstawienia fills from KSeF.BaseAddress
			// rather than from stored settings.
			ustawienia.AdresKSeF = DataGettingHelper.ToString(tAdresKSeF.EditValue);
			ustawienia.AdresKSeFUzytkownika = DataGettingHelper.ToString(tAdresKSeFUzytkownika.EditValue);
			ustawienia.UzyjAdresuKSeFUzytkownika = DataGettingHelper.ToBool(cUzyjAdresuKSeFUzytkownika.EditValue);
			ustawienia.DodajNoweMaterialyDoMagazynu = DataGettingHelper.ToBool(icDodajNoweMaterialyDoMagazynu.EditValue);
			ustawienia.DopasujMaterialyWgNazw = DataGettingHelper.ToBool(icDopasujMaterialyWgNazw.EditValue);
			ustawienia.AktualizujCeneZakupu = DataGettingHelper.ToBool(icAktualizujCeneZakupu.EditValue);
			// EditValue of the warehouse combo is the warehouse ID set as item value in
			// WczytajMagazyny.
			ustawienia.IdMagazynu = DataGettingHelper.ToInt(imcbMagazyn.EditValue);
			ustawienia.Token = DataGettingHelper.ToString(tToken.EditValue);
			ustawienia.Usluga.CzasSynchronizacjiOd = DataGettingHelper.ToDateTime(teCzasSynchronizacjiOd.EditValue);
			ustawienia.Usluga.CzasSynchronizacjiDo = DataGettingHelper.ToDateTime(teCzasSynchronizacjiDo.EditValue);
			ustawienia.Usluga.InterwalMinuty = DataGettingHelper.ToInt(icInterwalSynchronizacji.EditValue);
			// Read through Checked, matching WczytajUstawienia, which writes it back through
			// Checked.
			ustawienia.Usluga.CzyAktywnyKomputer = cAktywnyKomputer.Checked;

			SetUstawienia(idFirmy, ustawienia);
		}

		private void WczytajUstawienia(int idFirmy)
		{
			// If the company has no entry yet, a blank one is added to the shared list here.
			var ustawienia = GetUstawienia(idFirmy);

			// The standard address always comes from KSeF.BaseAddress, not from the saved
			// settings, so a changed base address shows up without re-saving.
			tAdresKSeF.EditValue = KSeF.BaseAddress;
			tAdresKSeFUzytkownika.EditValue = ustawienia.AdresKSeFUzytkownika;
			cUzyjAdresuKSeFUzytkownika.EditValue = ustawienia.UzyjAdresuKSeFUzytkownika;
			icDodajNoweMaterialyDoMagazynu.EditValue = ustawienia.DodajNoweMaterialyDoMagazynu;
			icDopasujMaterialyWgNazw.EditValue = ustawienia.DopasujMaterialyWgNazw;
			icAktualizujCeneZakupu.EditValue = ustawienia.AktualizujCeneZakupu;
			// A stored ID that matches no item leaves SelectedIndex at -1. The fallback to the
			// first warehouse runs only in WczytajDaneDoFormatek, during Load.
			imcbMagazyn.EditValue = ustawienia.IdMagazynu;
			tToken.EditValue = ustawienia.Token;
			teCzasSynchronizacjiOd.EditValue = ustawienia.Usluga.CzasSynchronizacjiOd;
			teCzasSynchronizacjiDo.EditValue = ustawienia.Usluga.CzasSynchronizacjiDo;
			icInterwalSynchronizacji.EditValue = ustawienia.Usluga.InterwalMinuty;
			cAktywnyKomputer.Checked = ustawienia.Usluga.CzyAktywnyKomputer;
		}

		/// <summary>
		/// Offered only when this computer is marked as syncing and the service is not running. A
		/// missing service is installed instead of started, and this method then returns without
		/// starting it.
		/// </summary>
		private void ZaproponujUruchomienieUslugi()
		{
			// The conditions short-circuit, so the question is asked only when the box is checked
			// and the service is not running.
			if (cAktywnyKomputer.Checked && !ServicesHelper.IsBusinessServerServiceRunning() &&
			    DH.ShowYesNoQuestion("Ten komputer ma synchronizować dokumenty z KSeF, ale usługa w tle (serwer biznesowy) nie jest uruchomiona. Czy chcesz ją uruchomić?") == DialogResult.Yes)
			{
				// An install request replaces the start request here, and nothing is started
				// afterwards.
				if (!ServicesHelper.BusinessServerServiceExist())
				{
					ServicesHelper.AskForAdminRightsAndInstallBusinessServer();
					return;
				}
				ServicesHelper.AskForAdminRightsAndStartBusinessServer();
			}
		}

		/// <summary>
		/// Tries to bring the background service into the state the checkbox asks for. It polls
		/// once a second for up to 30 tries, about 30 seconds, blocking the UI thread. At the end
		/// the checkbox is set to the real service state. That assignment can fire this handler
		/// again, but by then the two states match and it returns at once.
		/// </summary>
		private void VerifyServices()
		{
			try
			{
				var BSshouldBeRunning = chkUsluga.Checked;
				// The checkbox gives the wanted state; the helper reports the real one.
				var BSrunning = ServicesHelper.IsBusinessServerServiceRunning();

				// Without this check, the checkbox assignments from WczytajDaneDoFormatek and from
				// the end of this method would prompt the user again.
				if (BSshouldBeRunning == BSrunning) return;
				string shouldBeRuning;
				if (BSshouldBeRunning)
					shouldBeRuning = strings.Chce_wffczy_usug_w_tle__serwer_biznesowy_;
				else
					shouldBeRuning = strings.Chce_wyczy_usug_w_tle__serwer_biznesowy_;

				if (DH.ShowYesNoQuestion(shouldBeRuning) == DialogResult.Yes)
				{
					ServicesHelper.ToggleEnabledBusinessServer(BSshouldBeRunning);
					// Counts status checks. For example, if the service reaches the wanted state
					// on the third check, two one-second sleeps have passed.
					var proby = 0;

					do
					{
						BSrunning = ServicesHelper.IsBusinessServerServiceRunning();
						proby++;
						if (BSrunning != BSshouldBeRunning)
							Thread.Sleep(TimeSpan.FromSeconds(1));
					} while (BSrunning != BSshouldBeRunning && proby < 30);

					if (BSrunning == BSshouldBeRunning)
					{
						// The status text reflects the state actually reached, not only the one
						// requested.
						MainFormHolder.MainFormInterface.ShowStatusMessage(strings.Serwer_biznesowy_ +
						                                                   (BSrunning
							                                                   ? strings.zosta__wff_czony_
							                                                   : strings.zosta___niewff_czony_));
					}
					else
						MainFormHolder.MainFormInterface.ShowStatusMessage(
							strings.Nie_udao_si_uruchomi_w_czy_usug_w_tle_);
				}
				else
					BSrunning = ServicesHelper.IsBusinessServerServiceRunning();

				// When the user answers No, this reverts the checkbox to the real service state
				// read just before.
				chkUsluga.Checked = BSrunning;
			}
			catch (Exception ex)
			{
				ErrorHelper.HandleException(ex);
				// After any error, the checkbox is reset from a fresh status check.
				chkUsluga.Checked = ServicesHelper.IsBusinessServerServiceRunning();
			}
		}

		/// <summary>
		/// When KSeF or its sync is switched off, the form becomes read-only and OK is disabled, so
		/// settings cannot be saved.
		/// </summary>
		private void SprawdzCzyDostepnaSynchronizacja()
		{
			// The message appears only when sync is off. KSeF switched off alone still makes the
			// form read-only, but shows no message.
			if(!KSeF.SynchronizationEnabled)
			{
				this.lInfoOSynchronizacji.Text = strings.Synchronizacja_KSeF_zostaa_wycza_w_programie;
				lInfoOSynchronizacji.Visible = true;
			}

			if(!KSeF.Enabled || !KSeF.SynchronizationEnabled)
			{
				bOk.Enabled = false;
				// Applies to the whole form, which covers the company combo and the test button as
				// well.
				ReadOnlyHelper.MakeReadOnly(this);
			}
		}

		/// <summary>
		/// Settings must be loaded before WczytajUstawienia, which reads from them. If the saved
		/// warehouse matches no item, the first one is selected.
		/// </summary>
		private void WczytajDaneDoFormatek()
		{
			// Loaded here rather than in the constructor. Until this line mUstawieniaKSeF is null,
			// which is what makes the company handler skip saving during WczytajFirmy.
			mUstawieniaKSeF = mUstawieniaKSeFManager.GetUstawieniaKSeF();
			WczytajUstawienia(mIdPodmiotu);

			if (imcbMagazyn.SelectedIndex < 0)
			{
				// Assumes the warehouse list has at least one item.
				imcbMagazyn.SelectedIndex = 0;
			}

			// This assignment fires chkUsluga_CheckedChanged, but VerifyServices returns at once
			// because the two states already match.
			chkUsluga.Checked = ServicesHelper.IsBusinessServerServiceRunning();
			bPolaczKSeF.Enabled = !String.IsNullOrWhiteSpace(tToken.Text);
		}

		/// <summary>
		/// The badge is created hidden during Load and shown from Shown, so it is added to the
		/// adorner manager before it becomes visible.
		/// </summary>
		private void ShowSzsefBadge()
		{
			const int pushToRightFromBorder = 10;
			// With the border push of 10, the offsets work out to -30 horizontally and 18
			// vertically against the header's top-right corner.
			mBetaBadge = AdornersUI.BetaBadge(tortazoHeader1, ContentAlignment.TopRight, -20 - pushToRightFromBorder, 8 + pushToRightFromBorder);
			mBetaBadge.Visible = false;
			mAdornerUIManager.Elements.Add(mBetaBadge);
		}

		private void ShowSzsefIfNeeded()
		{
			// Runs after the form is on screen, once the badge is already registered with the
			// adorner manager.
			mBetaBadge.Visible = true;
		}

		#endregion

		#region Designer

		/// <summary>
		/// Container that owns the error provider and the adorner manager; Dispose releases them
		/// with it.
		/// </summary>
		private IContainer components;
		private ErrorProvider errorProvider;
		private TortazoHeader tortazoHeader1;
		private Panel pPrzyciski;
		private SimpleButton bAnuluj;
		private SimpleButton bOk;
		private Panel pGlowny;
		private LabelControl lInfoOSynchronizacji;
		private GroupControl gcMaterialy;
		private LabelControl lDodajNoweMaterialyDoMagazynu;
		private ImageComboBoxEdit icDodajNoweMaterialyDoMagazynu;
		private LabelControl lDopasujMaterialyWgNazw;
		private ImageComboBoxEdit icDopasujMaterialyWgNazw;
		private LabelControl lAktualizujCeneZakupu;
		private ImageComboBoxEdit icAktualizujCeneZakupu;
		private LabelControl lMagazyn;
		private ImageComboBoxEdit imcbMagazyn;
		private XtraTabControl tcUstawienia;
		private XtraTabPage tpKSeF;
		private XtraTabPage tpMaterialy;
		private ImageComboBoxEdit icbFirma;
		private TortazoLabel lFirma;
		private GroupControl gcPolaczenie;
		private TextEdit tAdresKSeF;
		private TortazoLabel lAdresKSeF;
		private CheckEdit cUzyjAdresuKSeFUzytkownika;
		private TortazoLabel lCzasSynchronizacjiDo;
		private TimeEdit teCzasSynchronizacjiDo;
		private TimeEdit teCzasSynchronizacjiOd;
		private TortazoLabel lCzasSynchronizacjiOd;
		private ImageComboBoxEdit icInterwalSynchronizacji;
		private TortazoLabel lInterwalSynchronizacji;
		private CheckEdit cAktywnyKomputer;
		private TextEdit tAdresKSeFUzytkownika;
		private TortazoLabel lAdresKSeFUzytkownika;
		private SimpleButton bPolaczKSeF;
		private TextEdit tToken;
		private TortazoLabel lToken;
		private CheckEdit chkUsluga;
		private GroupControl gcUstawieniaFirmy;
		private GroupControl gcUsluga;

		/// <summary>
		/// Disposes components only on explicit disposal, not from a finalizer, then defers to the
		/// base form.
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
		/// Designer layout. The interval combo values are minutes, from 1 up to 1440 for 24 hours.
		/// The default sync times and the Tak/Nie items on the warehouse combo are overwritten once
		/// settings and warehouses load. Only the time part of the time editors is shown, through
		/// the HH:mm mask.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FUstawieniaKSeF));
			this.errorProvider = new ErrorProvider(this.components);
			this.tortazoHeader1 = new TortazoHeader();
			this.pPrzyciski = new Panel();
			this.bAnuluj = new SimpleButton();
			this.bOk = new SimpleButton();
			this.pGlowny = new Panel();
			this.gcUstawieniaFirmy = new GroupControl();
			this.icbFirma = new ImageComboBoxEdit();
			this.lFirma = new TortazoLabel();
			this.tcUstawienia = new XtraTabControl();
			this.tpKSeF = new XtraTabPage();
			this.gcPolaczenie = new GroupControl();
			this.tAdresKSeF = new TextEdit();
			this.lAdresKSeF = new TortazoLabel();
			this.tToken = new TextEdit();
			this.lToken = new TortazoLabel();
			this.cUzyjAdresuKSeFUzytkownika = new CheckEdit();
			this.lCzasSynchronizacjiDo = new TortazoLabel();
			this.teCzasSynchronizacjiDo = new TimeEdit();
			this.teCzasSynchronizacjiOd = new TimeEdit();
			this.lCzasSynchronizacjiOd = new TortazoLabel();
			this.icInterwalSynchronizacji = new ImageComboBoxEdit();
			this.lInterwalSynchronizacji = new TortazoLabel();
			this.cAktywnyKomputer = new CheckEdit();
			this.tAdresKSeFUzytkownika = new TextEdit();
			this.lAdresKSeFUzytkownika = new TortazoLabel();
			this.bPolaczKSeF = new SimpleButton();
			this.tpMaterialy = new XtraTabPage();
			this.gcMaterialy = new GroupControl();
			this.lMagazyn = new LabelControl();
			this.imcbMagazyn = new ImageComboBoxEdit();
			this.lAktualizujCeneZakupu = new LabelControl();
			this.icAktualizujCeneZakupu = new ImageComboBoxEdit();
			this.lDopasujMaterialyWgNazw = new LabelControl();
			this.icDopasujMaterialyWgNazw = new ImageComboBoxEdit();
			this.lDodajNoweMaterialyDoMagazynu = new LabelControl();
			this.icDodajNoweMaterialyDoMagazynu = new ImageComboBoxEdit();
			this.gcUsluga = new GroupControl();
			this.chkUsluga = new CheckEdit();
			this.lInfoOSynchronizacji = new LabelControl();
			((ISupportInitialize)this.errorProvider).BeginInit();
			this.pPrzyciski.SuspendLayout();
			this.pGlowny.SuspendLayout();
			((ISupportInitialize)this.gcUstawieniaFirmy).BeginInit();
			this.gcUstawieniaFirmy.SuspendLayout();
			((ISupportInitialize)this.icbFirma.Properties).BeginInit();
			((ISupportInitialize)this.tcUstawienia).BeginInit();
			this.tcUstawienia.SuspendLayout();
			this.tpKSeF.SuspendLayout();
			((ISupportInitialize)this.gcPolaczenie).BeginInit();
			this.gcPolaczenie.SuspendLayout();
			((ISupportInitialize)this.tAdresKSeF.Properties).BeginInit();
			((ISupportInitialize)this.tToken.Properties).BeginInit();
			((ISupportInitialize)this.cUzyjAdresuKSeFUzytkownika.Properties).BeginInit();
			((ISupportInitialize)this.teCzasSynchronizacjiDo.Properties).BeginInit();
			((ISupportInitialize)this.teCzasSynchronizacjiOd.Properties).BeginInit();
			((ISupportInitialize)this.icInterwalSynchronizacji.Properties).BeginInit();
			((ISupportInitialize)this.cAktywnyKomputer.Properties).BeginInit();
			((ISupportInitialize)this.tAdresKSeFUzytkownika.Properties).BeginInit();
			this.tpMaterialy.SuspendLayout();
			((ISupportInitialize)this.gcMaterialy).BeginInit();
			this.gcMaterialy.SuspendLayout();
			((ISupportInitialize)this.imcbMagazyn.Properties).BeginInit();
			((ISupportInitialize)this.icAktualizujCeneZakupu.Properties).BeginInit();
			((ISupportInitialize)this.icDopasujMaterialyWgNazw.Properties).BeginInit();
			((ISupportInitialize)this.icDodajNoweMaterialyDoMagazynu.Properties).BeginInit();
			((ISupportInitialize)this.gcUsluga).BeginInit();
			this.gcUsluga.SuspendLayout();
			((ISupportInitialize)this.chkUsluga.Properties).BeginInit();
			this.SuspendLayout();
			// 
			// errorProvider
			// 
			this.errorProvider.BlinkRate = 100;
			this.errorProvider.ContainerControl = this;
			this.errorProvider.Icon = (Icon)resources.GetObject("errorProvider.Icon");
			// 
			// tortazoHeader1
			// 
			this.tortazoHeader1.BackColor = Color.Transparent;
			this.tortazoHeader1.Dock = DockStyle.Top;
			this.tortazoHeader1.LineColor = Color.FromArgb(235, 236, 239);
			this.tortazoHeader1.Location = new Point(0, 0);
			this.tortazoHeader1.Name = "tortazoHeader1";
			this.tortazoHeader1.Size = new Size(784, 84);
			this.tortazoHeader1.TabIndex = 2;
			this.tortazoHeader1.Text = "Ustawienia KSeF";
			// 
			// pPrzyciski
			// 
			this.pPrzyciski.BackColor = Color.FromArgb(235, 236, 239);
			this.pPrzyciski.Controls.Add(this.bAnuluj);
			this.pPrzyciski.Controls.Add(this.bOk);
			this.pPrzyciski.Dock = DockStyle.Bottom;
			this.pPrzyciski.Location = new Point(0, 611);
			this.pPrzyciski.Name = "pPrzyciski";
			this.pPrzyciski.Size = new Size(784, 50);
			this.pPrzyciski.TabIndex = 1;
			// 
			// bAnuluj
			// 
			this.bAnuluj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.bAnuluj.Location = new Point(697, 13);
			this.bAnuluj.Name = "bAnuluj";
			this.bAnuluj.Size = new Size(75, 25);
			this.bAnuluj.TabIndex = 1;
			this.bAnuluj.Text = "Anuluj";
			this.bAnuluj.Click += new EventHandler(this.bAnuluj_Click);
			// 
			// bOk
			// 
			this.bOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.bOk.Location = new Point(616, 13);
			this.bOk.Name = "bOk";
			this.bOk.Size = new Size(75, 25);
			this.bOk.TabIndex = 0;
			this.bOk.Text = "OK";
			this.bOk.Click += new EventHandler(this.bOk_Click);
			// 
			// pGlowny
			// 
			this.pGlowny.Controls.Add(this.gcUstawieniaFirmy);
			this.pGlowny.Controls.Add(this.gcUsluga);
			this.pGlowny.Dock = DockStyle.Fill;
			this.pGlowny.Location = new Point(0, 109);
			this.pGlowny.Name = "pGlowny";
			this.pGlowny.Padding = new System.Windows.Forms.Padding(3);
			this.pGlowny.Size = new Size(784, 502);
			this.pGlowny.TabIndex = 0;
			// 
			// gcUstawieniaFirmy
			// 
			this.gcUstawieniaFirmy.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.gcUstawieniaFirmy.Controls.Add(this.icbFirma);
			this.gcUstawieniaFirmy.Controls.Add(this.lFirma);
			this.gcUstawieniaFirmy.Controls.Add(this.tcUstawienia);
			this.gcUstawieniaFirmy.Location = new Point(6, 98);
			this.gcUstawieniaFirmy.Name = "gcUstawieniaFirmy";
			this.gcUstawieniaFirmy.Size = new Size(772, 398);
			this.gcUstawieniaFirmy.TabIndex = 1;
			this.gcUstawieniaFirmy.Text = "Ustawienia firmy";
			// 
			// icbFirma
			// 
			this.icbFirma.Location = new Point(82, 26);
			this.icbFirma.Name = "icbFirma";
			this.icbFirma.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.icbFirma.Properties.DropDownItemHeight = 20;
			this.icbFirma.Size = new Size(454, 20);
			this.icbFirma.TabIndex = 1;
			this.icbFirma.SelectedIndexChanged += new EventHandler(this.icbFirma_SelectedIndexChanged);
			// 
			// lFirma
			// 
			this.lFirma.Location = new Point(13, 29);
			this.lFirma.Name = "lFirma";
			this.lFirma.Size = new Size(63, 13);
			this.lFirma.TabIndex = 0;
			this.lFirma.Text = "Firma:";
			// 
			// tcUstawienia
			// 
			this.tcUstawienia.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tcUstawienia.Location = new Point(9, 53);
			this.tcUstawienia.Name = "tcUstawienia";
			this.tcUstawienia.SelectedTabPage = this.tpKSeF;
			this.tcUstawienia.Size = new Size(757, 341);
			this.tcUstawienia.TabIndex = 2;
			this.tcUstawienia.TabPages.AddRange(new XtraTabPage[] { this.tpKSeF, this.tpMaterialy });
			// 
			// tpKSeF
			// 
			this.tpKSeF.Controls.Add(this.gcPolaczenie);
			this.tpKSeF.Name = "tpKSeF";
			this.tpKSeF.Padding = new System.Windows.Forms.Padding(6);
			this.tpKSeF.Size = new Size(751, 313);
			this.tpKSeF.Text = "KSeF";
			// 
			// gcPolaczenie
			// 
			this.gcPolaczenie.Controls.Add(this.tAdresKSeF);
			this.gcPolaczenie.Controls.Add(this.lAdresKSeF);
			this.gcPolaczenie.Controls.Add(this.tToken);
			this.gcPolaczenie.Controls.Add(this.lToken);
			this.gcPolaczenie.Controls.Add(this.cUzyjAdresuKSeFUzytkownika);
			this.gcPolaczenie.Controls.Add(this.lCzasSynchronizacjiDo);
			this.gcPolaczenie.Controls.Add(this.teCzasSynchronizacjiDo);
			this.gcPolaczenie.Controls.Add(this.teCzasSynchronizacjiOd);
			this.gcPolaczenie.Controls.Add(this.lCzasSynchronizacjiOd);
			this.gcPolaczenie.Controls.Add(this.icInterwalSynchronizacji);
			this.gcPolaczenie.Controls.Add(this.lInterwalSynchronizacji);
			this.gcPolaczenie.Controls.Add(this.cAktywnyKomputer);
			this.gcPolaczenie.Controls.Add(this.tAdresKSeFUzytkownika);
			this.gcPolaczenie.Controls.Add(this.lAdresKSeFUzytkownika);
			this.gcPolaczenie.Controls.Add(this.bPolaczKSeF);
			this.gcPolaczenie.Dock = DockStyle.Fill;
			this.gcPolaczenie.Location = new Point(6, 6);
			this.gcPolaczenie.Name = "gcPolaczenie";
			this.gcPolaczenie.Size = new Size(739, 301);
			this.gcPolaczenie.TabIndex = 0;
			this.gcPolaczenie.Text = "Połączenie z KSeF";
			// 
			// tAdresKSeF
			// 
			this.tAdresKSeF.Enabled = false;
			this.tAdresKSeF.Location = new Point(168, 48);
			this.tAdresKSeF.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.tAdresKSeF.Name = "tAdresKSeF";
			this.tAdresKSeF.Properties.MaxLength = 200;
			this.tAdresKSeF.Size = new Size(350, 20);
			this.tAdresKSeF.TabIndex = 3;
			// 
			// lAdresKSeF
			// 
			this.lAdresKSeF.Location = new Point(9, 51);
			this.lAdresKSeF.Name = "lAdresKSeF";
			this.lAdresKSeF.Size = new Size(55, 13);
			this.lAdresKSeF.TabIndex = 2;
			this.lAdresKSeF.Text = "Adres KSeF:";
			// 
			// tToken
			// 
			this.tToken.Location = new Point(168, 25);
			this.tToken.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.tToken.Name = "tToken";
			this.tToken.Properties.MaxLength = 200;
			this.tToken.Size = new Size(350, 20);
			this.tToken.TabIndex = 1;
			this.tToken.TextChanged += new EventHandler(this.tToken_TextChanged);
			// 
			// lToken
			// 
			this.lToken.Location = new Point(9, 28);
			this.lToken.Name = "lToken";
			this.lToken.Size = new Size(49, 13);
			this.lToken.TabIndex = 0;
			this.lToken.Text = "Token:";
			// 
			// cUzyjAdresuKSeFUzytkownika
			// 
			this.cUzyjAdresuKSeFUzytkownika.Location = new Point(168, 71);
			this.cUzyjAdresuKSeFUzytkownika.Name = "cUzyjAdresuKSeFUzytkownika";
			this.cUzyjAdresuKSeFUzytkownika.Properties.Caption = "Użyj własnego adresu KSeF";
			this.cUzyjAdresuKSeFUzytkownika.Size = new Size(350, 19);
			this.cUzyjAdresuKSeFUzytkownika.TabIndex = 4;
			this.cUzyjAdresuKSeFUzytkownika.CheckedChanged += new EventHandler(this.cUzyjAdresuKSeFUzytkownika_CheckedChanged);
			// 
			// lCzasSynchronizacjiDo
			// 
			this.lCzasSynchronizacjiDo.Location = new Point(9, 242);
			this.lCzasSynchronizacjiDo.Name = "lCzasSynchronizacjiDo";
			this.lCzasSynchronizacjiDo.Size = new Size(43, 13);
			this.lCzasSynchronizacjiDo.TabIndex = 13;
			this.lCzasSynchronizacjiDo.Text = "Do godz.:";
			// 
			// teCzasSynchronizacjiDo
			// 
			this.teCzasSynchronizacjiDo.EditValue = new DateTime(2023, 1, 1, 23, 59, 0, 0);
			this.teCzasSynchronizacjiDo.Location = new Point(168, 239);
			this.teCzasSynchronizacjiDo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.teCzasSynchronizacjiDo.Name = "teCzasSynchronizacjiDo";
			this.teCzasSynchronizacjiDo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.teCzasSynchronizacjiDo.Properties.Mask.EditMask = "HH:mm";
			this.teCzasSynchronizacjiDo.Size = new Size(100, 20);
			this.teCzasSynchronizacjiDo.TabIndex = 14;
			// 
			// teCzasSynchronizacjiOd
			// 
			this.teCzasSynchronizacjiOd.EditValue = new DateTime(2023, 1, 1, 0, 0, 0, 0);
			this.teCzasSynchronizacjiOd.Location = new Point(168, 216);
			this.teCzasSynchronizacjiOd.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.teCzasSynchronizacjiOd.Name = "teCzasSynchronizacjiOd";
			this.teCzasSynchronizacjiOd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.teCzasSynchronizacjiOd.Properties.Mask.EditMask = "HH:mm";
			this.teCzasSynchronizacjiOd.Size = new Size(100, 20);
			this.teCzasSynchronizacjiOd.TabIndex = 12;
			// 
			// lCzasSynchronizacjiOd
			// 
			this.lCzasSynchronizacjiOd.Location = new Point(9, 219);
			this.lCzasSynchronizacjiOd.Name = "lCzasSynchronizacjiOd";
			this.lCzasSynchronizacjiOd.Size = new Size(44, 13);
			this.lCzasSynchronizacjiOd.TabIndex = 11;
			this.lCzasSynchronizacjiOd.Text = "Od godz.:";
			// 
			// icInterwalSynchronizacji
			// 
			this.icInterwalSynchronizacji.EditValue = 1;
			this.icInterwalSynchronizacji.Location = new Point(168, 193);
			this.icInterwalSynchronizacji.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.icInterwalSynchronizacji.Name = "icInterwalSynchronizacji";
			this.icInterwalSynchronizacji.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.icInterwalSynchronizacji.Properties.DropDownItemHeight = 20;
			this.icInterwalSynchronizacji.Properties.Items.AddRange(new ImageComboBoxItem[]
			{
				new ImageComboBoxItem("1 min", 1, -1),
				new ImageComboBoxItem("5 min", 5, -1),
				new ImageComboBoxItem("15 min", 15, -1),
				new ImageComboBoxItem("30 min", 30, -1),
				new ImageComboBoxItem("1 godz.", 60, -1),
				new ImageComboBoxItem("2 godz.", 120, -1),
				new ImageComboBoxItem("4 godz.", 240, -1),
				new ImageComboBoxItem("8 godz.", 480, -1),
				new ImageComboBoxItem("24 godz.", 1440, -1)
			});
			this.icInterwalSynchronizacji.Size = new Size(350, 20);
			this.icInterwalSynchronizacji.TabIndex = 10;
			// 
			// lInterwalSynchronizacji
			// 
			this.lInterwalSynchronizacji.Location = new Point(9, 196);
			this.lInterwalSynchronizacji.Name = "lInterwalSynchronizacji";
			this.lInterwalSynchronizacji.Size = new Size(140, 13);
			this.lInterwalSynchronizacji.TabIndex = 9;
			this.lInterwalSynchronizacji.Text = "Interwał synchronizacji:";
			// 
			// cAktywnyKomputer
			// 
			this.cAktywnyKomputer.Location = new Point(9, 168);
			this.cAktywnyKomputer.Name = "cAktywnyKomputer";
			this.cAktywnyKomputer.Properties.Caption = "Ten komputer synchronizuje dokumenty z KSeF";
			this.cAktywnyKomputer.Size = new Size(509, 19);
			this.cAktywnyKomputer.TabIndex = 8;
			this.cAktywnyKomputer.CheckedChanged += new EventHandler(this.cAktywnyKomputer_CheckedChanged);
			// 
			// tAdresKSeFUzytkownika
			// 
			this.tAdresKSeFUzytkownika.Enabled = false;
			this.tAdresKSeFUzytkownika.Location = new Point(168, 96);
			this.tAdresKSeFUzytkownika.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.tAdresKSeFUzytkownika.Name = "tAdresKSeFUzytkownika";
			this.tAdresKSeFUzytkownika.Properties.MaxLength = 200;
			this.tAdresKSeFUzytkownika.Size = new Size(350, 20);
			this.tAdresKSeFUzytkownika.TabIndex = 6;
			// 
			// lAdresKSeFUzytkownika
			// 
			this.lAdresKSeFUzytkownika.Location = new Point(9, 99);
			this.lAdresKSeFUzytkownika.Name = "lAdresKSeFUzytkownika";
			this.lAdresKSeFUzytkownika.Size = new Size(70, 13);
			this.lAdresKSeFUzytkownika.TabIndex = 5;
			this.lAdresKSeFUzytkownika.Text = "Własny adres:";
			// 
			// bPolaczKSeF
			// 
			this.bPolaczKSeF.ImageOptions.Image = (Image)resources.GetObject("bPolaczKSeF.ImageOptions.Image");
			this.bPolaczKSeF.Location = new Point(168, 119);
			this.bPolaczKSeF.Name = "bPolaczKSeF";
			this.bPolaczKSeF.Size = new Size(350, 38);
			this.bPolaczKSeF.TabIndex = 7;
			this.bPolaczKSeF.Text = "Sprawdź połączenie z KSeF";
			this.bPolaczKSeF.Click += new EventHandler(this.bPolaczKSeF_Click);
			// 
			// tpMaterialy
			// 
			this.tpMaterialy.Controls.Add(this.gcMaterialy);
			this.tpMaterialy.Name = "tpMaterialy";
			this.tpMaterialy.Padding = new System.Windows.Forms.Padding(6);
			this.tpMaterialy.Size = new Size(751, 313);
			this.tpMaterialy.Text = "Materiały";
			// 
			// gcMaterialy
			// 
			this.gcMaterialy.Controls.Add(this.lMagazyn);
			this.gcMaterialy.Controls.Add(this.imcbMagazyn);
			this.gcMaterialy.Controls.Add(this.lAktualizujCeneZakupu);
			this.gcMaterialy.Controls.Add(this.icAktualizujCeneZakupu);
			this.gcMaterialy.Controls.Add(this.lDopasujMaterialyWgNazw);
			this.gcMaterialy.Controls.Add(this.icDopasujMaterialyWgNazw);
			this.gcMaterialy.Controls.Add(this.lDodajNoweMaterialyDoMagazynu);
			this.gcMaterialy.Controls.Add(this.icDodajNoweMaterialyDoMagazynu);
			this.gcMaterialy.Dock = DockStyle.Fill;
			this.gcMaterialy.Location = new Point(6, 6);
			this.gcMaterialy.Name = "gcMaterialy";
			this.gcMaterialy.Padding = new System.Windows.Forms.Padding(3);
			this.gcMaterialy.Size = new Size(739, 301);
			this.gcMaterialy.TabIndex = 0;
			this.gcMaterialy.Text = "Import materiałów";
			// 
			// lMagazyn
			// 
			this.lMagazyn.Location = new Point(8, 97);
			this.lMagazyn.Name = "lMagazyn";
			this.lMagazyn.Size = new Size(43, 13);
			this.lMagazyn.TabIndex = 6;
			this.lMagazyn.Text = "Magazyn:";
			// 
			// imcbMagazyn
			// 
			this.imcbMagazyn.Location = new Point(233, 94);
			this.imcbMagazyn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.imcbMagazyn.Name = "imcbMagazyn";
			this.imcbMagazyn.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.imcbMagazyn.Properties.Items.AddRange(new ImageComboBoxItem[]
			{
				new ImageComboBoxItem("Tak", true, -1),
				new ImageComboBoxItem("Nie", false, -1)
			});
			this.imcbMagazyn.Size = new Size(140, 20);
			this.imcbMagazyn.TabIndex = 7;
			// 
			// lAktualizujCeneZakupu
			// 
			this.lAktualizujCeneZakupu.Location = new Point(8, 74);
			this.lAktualizujCeneZakupu.Name = "lAktualizujCeneZakupu";
			this.lAktualizujCeneZakupu.Size = new Size(109, 13);
			this.lAktualizujCeneZakupu.TabIndex = 4;
			this.lAktualizujCeneZakupu.Text = "Aktualizuj cenę zakupu:";
			// 
			// icAktualizujCeneZakupu
			// 
			this.icAktualizujCeneZakupu.Location = new Point(233, 71);
			this.icAktualizujCeneZakupu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.icAktualizujCeneZakupu.Name = "icAktualizujCeneZakupu";
			this.icAktualizujCeneZakupu.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.icAktualizujCeneZakupu.Properties.Items.AddRange(new ImageComboBoxItem[]
			{
				new ImageComboBoxItem("Tak", true, -1),
				new ImageComboBoxItem("Nie", false, -1)
			});
			this.icAktualizujCeneZakupu.Size = new Size(140, 20);
			this.icAktualizujCeneZakupu.TabIndex = 5;
			// 
			// lDopasujMaterialyWgNazw
			// 
			this.lDopasujMaterialyWgNazw.Location = new Point(8, 28);
			this.lDopasujMaterialyWgNazw.Name = "lDopasujMaterialyWgNazw";
			this.lDopasujMaterialyWgNazw.Size = new Size(121, 13);
			this.lDopasujMaterialyWgNazw.TabIndex = 0;
			this.lDopasujMaterialyWgNazw.Text = "Dopasuj materiały wg nazw:";
			// 
			// icDopasujMaterialyWgNazw
			// 
			this.icDopasujMaterialyWgNazw.Location = new Point(233, 25);
			this.icDopasujMaterialyWgNazw.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.icDopasujMaterialyWgNazw.Name = "icDopasujMaterialyWgNazw";
			this.icDopasujMaterialyWgNazw.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.icDopasujMaterialyWgNazw.Properties.Items.AddRange(new ImageComboBoxItem[]
			{
				new ImageComboBoxItem("Tak", true, -1),
				new ImageComboBoxItem("Nie", false, -1)
			});
			this.icDopasujMaterialyWgNazw.Size = new Size(140, 20);
			this.icDopasujMaterialyWgNazw.TabIndex = 1;
			// 
			// lDodajNoweMaterialyDoMagazynu
			// 
			this.lDodajNoweMaterialyDoMagazynu.Location = new Point(8, 51);
			this.lDodajNoweMaterialyDoMagazynu.Name = "lDodajNoweMaterialyDoMagazynu";
			this.lDodajNoweMaterialyDoMagazynu.Size = new Size(219, 13);
			this.lDodajNoweMaterialyDoMagazynu.TabIndex = 2;
			this.lDodajNoweMaterialyDoMagazynu.Text = "Dodaj nowe materiały do magazynu:";
			// 
			// icDodajNoweMaterialyDoMagazynu
			// 
			this.icDodajNoweMaterialyDoMagazynu.Location = new Point(233, 48);
			this.icDodajNoweMaterialyDoMagazynu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.icDodajNoweMaterialyDoMagazynu.Name = "icDodajNoweMaterialyDoMagazynu";
			this.icDodajNoweMaterialyDoMagazynu.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.icDodajNoweMaterialyDoMagazynu.Properties.Items.AddRange(new ImageComboBoxItem[]
			{
				new ImageComboBoxItem("Tak", true, -1),
				new ImageComboBoxItem("Nie", false, -1)
			});
			this.icDodajNoweMaterialyDoMagazynu.Size = new Size(140, 20);
			this.icDodajNoweMaterialyDoMagazynu.TabIndex = 3;
			// 
			// gcUsluga
			// 
			this.gcUsluga.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.gcUsluga.Controls.Add(this.chkUsluga);
			this.gcUsluga.Location = new Point(6, 6);
			this.gcUsluga.Name = "gcUsluga";
			this.gcUsluga.Size = new Size(772, 86);
			this.gcUsluga.TabIndex = 0;
			this.gcUsluga.Text = "Usługa w tle";
			// 
			// chkUsluga
			// 
			this.chkUsluga.Location = new Point(9, 27);
			this.chkUsluga.Name = "chkUsluga";
			this.chkUsluga.Properties.Caption = "Usługa w tle (serwer biznesowy) włączona";
			this.chkUsluga.Size = new Size(354, 19);
			this.chkUsluga.TabIndex = 0;
			this.chkUsluga.CheckedChanged += new EventHandler(this.chkUsluga_CheckedChanged);
			// 
			// lInfoOSynchronizacji
			// 
			this.lInfoOSynchronizacji.Appearance.BackColor = Color.FromArgb(229, 204, 229);
			this.lInfoOSynchronizacji.Appearance.Options.UseBackColor = true;
			this.lInfoOSynchronizacji.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.lInfoOSynchronizacji.Dock = DockStyle.Top;
			this.lInfoOSynchronizacji.Location = new Point(0, 84);
			this.lInfoOSynchronizacji.MaximumSize = new Size(784, 50);
			this.lInfoOSynchronizacji.Name = "lInfoOSynchronizacji";
			this.lInfoOSynchronizacji.Padding = new System.Windows.Forms.Padding(12, 6, 8, 6);
			this.lInfoOSynchronizacji.Size = new Size(784, 25);
			this.lInfoOSynchronizacji.TabIndex = 3;
			this.lInfoOSynchronizacji.Text = "lInfoOSynchronizacji";
			this.lInfoOSynchronizacji.Visible = false;
			// 
			// FUstawieniaKSeF
			// 
			this.Appearance.BackColor = Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(784, 661);
			this.Controls.Add(this.pGlowny);
			this.Controls.Add(this.pPrzyciski);
			this.Controls.Add(this.lInfoOSynchronizacji);
			this.Controls.Add(this.tortazoHeader1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FUstawieniaKSeF";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Ustawienia KSeF";
			this.Load += new EventHandler(this.FUstawieniaKSeF_Load);
			this.Shown += new EventHandler(this.FUstawieniaKSeF_Shown);
			((ISupportInitialize)this.errorProvider).EndInit();
			this.pPrzyciski.ResumeLayout(false);
			this.pGlowny.ResumeLayout(false);
			((ISupportInitialize)this.gcUstawieniaFirmy).EndInit();
			this.gcUstawieniaFirmy.ResumeLayout(false);
			this.gcUstawieniaFirmy.PerformLayout();
			((ISupportInitialize)this.icbFirma.Properties).EndInit();
			((ISupportInitialize)this.tcUstawienia).EndInit();
			this.tcUstawienia.ResumeLayout(false);
			this.tpKSeF.ResumeLayout(false);
			((ISupportInitialize)this.gcPolaczenie).EndInit();
			this.gcPolaczenie.ResumeLayout(false);
			this.gcPolaczenie.PerformLayout();
			((ISupportInitialize)this.tAdresKSeF.Properties).EndInit();
			((ISupportInitialize)this.tToken.Properties).EndInit();
			((ISupportInitialize)this.cUzyjAdresuKSeFUzytkownika.Properties).EndInit();
			((ISupportInitialize)this.teCzasSynchronizacjiDo.Properties).EndInit();
			((ISupportInitialize)this.teCzasSynchronizacjiOd.Properties).EndInit();
			((ISupportInitialize)this.icInterwalSynchronizacji.Properties).EndInit();
			((ISupportInitialize)this.cAktywnyKomputer.Properties).EndInit();
			((ISupportInitialize)this.tAdresKSeFUzytkownika.Properties).EndInit();
			this.tpMaterialy.ResumeLayout(false);
			((ISupportInitialize)this.gcMaterialy).EndInit();
			this.gcMaterialy.ResumeLayout(false);
			this.gcMaterialy.PerformLayout();
			((ISupportInitialize)this.imcbMagazyn.Properties).EndInit();
			((ISupportInitialize)this.icAktualizujCeneZakupu.Properties).EndInit();
			((ISupportInitialize)this.icDopasujMaterialyWgNazw.Properties).EndInit();
			((ISupportInitialize)this.icDodajNoweMaterialyDoMagazynu.Properties).EndInit();
			((ISupportInitialize)this.gcUsluga).EndInit();
			this.gcUsluga.ResumeLayout(false);
			((ISupportInitialize)this.chkUsluga.Properties).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
