/*
 * Builds the main form's document tabs, works out the licence state shown in the status bar,
 * refreshes alerts on a timer, shows global search results and widens or narrows the search box.
 * SetIncompleteTrialLicenceStatus reads the stored licence text and sets
 * CCommonSettings.TrybLicencjonowany, the menu and printer flags, captions, colours and the
 * visibility of status items from the licence manager's answers. The search box handlers share the
 * widocznosc1–3 fields: OnSearchItemClick saves three status items' visibility before hiding them,
 * and OnSearchCloseClick puts those saved values back. SearchFirstPage reads tekstPomocniczy, and
 * its table is meant for DisplayGlobalSearchResults.
 */
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using CommonClasses.Interfaces;
using DatabaseLibraries;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DialogsStarting;
using DocumentManager.Interfaces;
using FormMain.Helpers;
using FormMain.Tabs.Firmy;
using FormMain.Tabs.Pracownicy;
using FormMain.Tabs.Search;
using FormMain.Tabs.SzablonyWydrukow;
using FormMain.Tabs.WyciagiBankowe;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

namespace FormMain
{
	public partial class FMain : XtraForm, IMainForm, IBarCodeResolver, IRefreshNeededNotifier, ITabController, ITabManager
	{
		/// <summary>
		/// The task's result is not read here; a fixed message is shown and alert information is
		/// refreshed.
		/// </summary>
		private void OnInstantMessageTaskCompleted(Task<string> task)
		{
			ShowInstantMessage(r.a(-1386782507));
			this.UpdateAlertInformation();
		}

		/// <summary>
		/// Each factory call returns a new document bound to this form.
		/// </summary>
		private INestedableDocument CreateSzablonyWydrukowDocument()
		{
			return new FSzablonyWydrukow(this);
		}

		private INestedableDocument CreateFirmaDocument()
		{
			// CreateMojaFirmaDocument builds the same document type.
			return new FFirma(this);
		}

		private void SetIncompleteTrialLicenceStatus(bool prepareLicenceStatus)
		{
			// Resets the info panels before the checks below decide which trial or expired-licence
			// panel to add at the bottom.
			TrialInfoHelper.RemoveTrialInfo(this);
			TrialInfoHelper.SetTrialLicenceInfo(this);
			TrialInfoHelper.RemoveDevelopmentInfo(this);

			try
			{
				var licenceString = UstawieniaHelper.GetLargeStringValue(r.a(-1386782702));

				// A blank value means unlicensed mode, and the block at the end then applies the
				// trial layout.
				if (string.IsNullOrWhiteSpace(licenceString))
				{
					CCommonSettings.TrybLicencjonowany = false;
				}
				else
				{
					var licenceEntries = FMojeLicencje.Decode(licenceString);

					// The resolved manager is used only inside this block and disposed at its end.
					using (var resolver = DependencyContainer.Resolve<ILicenceManager>())
					{
						resolver.Instance.Initialize(licenceEntries);

						if (resolver.Instance.AnyEntryWithProperLicenceDataExists())
						{
							CCommonSettings.TrybLicencjonowany = true;
							// These two flags are set the opposite way in the unlicensed block
							// below.
							modulPozycjiMenu = true;
							modulPrintera = false;
							this.barButtonItem48.Caption = r.a(-1386782715);
							this.barCalendarItem.ImageIndex = 13;
							this.barCalendarItem.Caption = r.a(-1386782715);

							// Expired licences take precedence; only entries without proper
							// licence data get a panel whose action opens the licence dialog with
							// the decoded entries.
							if (resolver.Instance.AnyExpiredLicenceExists())
							{
								TrialInfoHelper.SetExpiredLicenceInfo(this, DockStyle.Bottom);
							}
							else if (resolver.Instance.AnyEntryWithoutProperLicenceDataExists())
							{
								TrialInfoHelper.SetExpiredLicenceInfo(this, DockStyle.Bottom, () =>
								{
									using (var form = new FMojeLicencje())
									{
										form.WyswietlDaneLicencji(licenceEntries);

										form.ShowDialog(this);
									}
								});
							}

							// Picks the earliest expiry date among entries whose Podmiot is null
							// or not closed, skipping entries without an expiry date.
							var maxLicence = resolver.Instance.GetLicences().Where(x => x.Podmiot == null || !x.Podmiot.Zamkniety).Where(x => x.DataWaznosci.HasValue).OrderBy(x => x.DataWaznosci.Value).FirstOrDefault();

							if (maxLicence != null)
							{
								// TimeSpan.Days truncates. Example: 25 days left uses the crimson
								// bold branch, 15 days also adds the bottom panel with its
								// message, and -3 uses the past-expiry caption.
								var daysCount = (maxLicence.DataWaznosci.Value - DateTime.Today).Days;

								if (daysCount > 30)
								{
									barStaticItem3.Caption = string.Format(r.a(-1386782680), daysCount);
								}
								else if (daysCount > 20)
								{
									barStaticItem3.Caption = string.Format(r.a(-1386782680), daysCount);
									barStaticItem3.ItemAppearance.Normal.Options.UseForeColor = true;
									barStaticItem3.ItemAppearance.Normal.ForeColor = Color.Crimson;
									barStaticItem3.Appearance.Font = new Font(barStaticItem3.Font, FontStyle.Bold);

									barCalendarItem.Caption = r.a(-1386782715);
									barCalendarItem.Appearance.Font = new Font(barCalendarItem.Font, FontStyle.Bold);
								}
								else if (daysCount <= 20 && daysCount >= 0)
								{
									TrialInfoHelper.SetExpiredLicenceInfo(this, DockStyle.Bottom, r.a(-1386782601));

									barStaticItem3.Caption = string.Format(r.a(-1386781942), daysCount);
									barStaticItem3.ItemAppearance.Normal.Options.UseForeColor = true;
									barStaticItem3.ItemAppearance.Normal.ForeColor = Color.Crimson;
									barStaticItem3.Appearance.Font = new Font(barStaticItem3.Font, FontStyle.Bold);

									barCalendarItem.Caption = r.a(-1386781871);
									barCalendarItem.Appearance.Font = new Font(barCalendarItem.Font, FontStyle.Bold);
								}
								else if (daysCount < 0)
								{
									barStaticItem3.Caption = r.a(-1386781836);
									barStaticItem3.ItemAppearance.Normal.Options.UseForeColor = true;
									barStaticItem3.ItemAppearance.Normal.ForeColor = Color.Crimson;
									barStaticItem3.Appearance.Font = new Font(barStaticItem3.Font, FontStyle.Bold);

									barCalendarItem.Caption = r.a(-1386781871);
									barCalendarItem.Appearance.Font = new Font(barCalendarItem.Font, FontStyle.Bold);
								}

								// Example: 45 days left shows the calendar item and 90 hides it.
								// With no dated licence its visibility is left unchanged.
								barCalendarItem.Visibility = daysCount <= 60 ? BarItemVisibility.Always : BarItemVisibility.Never;
							}
						}
						else
						{
							CCommonSettings.TrybLicencjonowany = false;
						}
					}

					// Checks the raw decoded entries. The button appears when any open entry is
					// undated or past today and no demo days remain.
					if (licenceEntries.Where(x => x.Podmiot == null || !x.Podmiot.Zamkniety).Any(x => !x.DataWaznosci.HasValue || x.DataWaznosci.Value < DateTime.Today) && CCommonSettings.DemoDaysLeft <= 0)
					{
						barButtonItem47.Visibility = BarItemVisibility.Always;
					}

					// Finds the first open entry for one of the three programs that expired before
					// the application's publication date. On Yes, a site is opened with the digits
					// of its NIP.
					var outdatedLicence = licenceEntries.FirstOrDefault(x => (x.Podmiot == null || !x.Podmiot.Zamkniety) && (x.ProgramFakturyPremium || x.ProgramFirma || x.ProgramFirmaPremium) && x.DataWaznosci.HasValue && x.DataWaznosci.Value < CCommonSettings.AppPublicationDate);

					if (outdatedLicence != null && DialogResult.Yes == DH.ShowYesNoQuestion(r.a(-1386782063) + outdatedLicence.NIP + r.a(-1386782118)))
					{
						GlobalHelper.OpenSite(r.a(-1386803371), r.a(-1386829462) + ValidationHelper.ExtractDigits(outdatedLicence.NIP));
					}
				}

				// Runs both for blank licence text and when no entry has proper data. It also
				// hides barButtonItem47 if the check above showed it.
				if (!CCommonSettings.TrybLicencjonowany)
				{
					barButtonItem47.Visibility = BarItemVisibility.Never;
					TrialInfoHelper.SetTrialLicenceInfo(this, DockStyle.Bottom);
					modulPozycjiMenu = false;
					modulPrintera = true;
					this.barButtonItem48.Caption = r.a(-1386779693);
					this.barStaticItem3.Caption = r.a(-1386779798);
					this.barCalendarItem.ImageIndex = 12;
					this.barCalendarItem.Caption = r.a(-1386779923);
					this.barCalendarItem.Visibility = BarItemVisibility.Always;
				}
			}
			catch (Exception e)
			{
				// Errors are logged and swallowed, so the status bar may keep whatever was set
				// before the failure.
				ErrorHelper.SaveErrorInformation(e);
			}
		}

		private INestedableDocument CreatePracownicyDocument()
		{
			return new FPracownicy(this);
		}

		private void OnTimerAutouzupelnianieElapsed(object sender, ElapsedEventArgs e)
		{
			// Refreshes alerts at most once every six hours. Example: if the last refresh was at
			// 08:00, a tick at 13:59 does nothing and one at 14:01 refreshes.
			if (czasKomunikatu.AddHours(6) < DateTime.Now)
			{
				czasKomunikatu = DateTime.Now;

				this.UpdateAlertInformation();
			}
		}

		private DataTable SearchFirstPage()
		{
			// The searcher is disposed once the first page is returned.
			using (var searcher = new NavBDSearch())
			{
				searcher.Search(tekstPomocniczy);

				return searcher.FirstPage();
			}
		}

		private void DisplayGlobalSearchResults(DataTable result)
		{
			flagaPomocnicza = false;

			// Opens the search tab only if it is missing, so repeated searches reuse it.
			if (!fineDocumentManager1.ContainsDocument(r.a(-1386781223)))
			{
				OpenTab(typeof(FGlobalSearch), () => new FGlobalSearch(), 0);
			}
			fineDocumentManager1.ActivateDocument(r.a(-1386781223));
			// Only initialized documents are considered; if none implements IGlobalSearch, the
			// results are not displayed.
			var globalSearchDocument = fineDocumentManager1.Documents.Where(x => x.IsInitialized()).FirstOrDefault(x => x.Instance is IGlobalSearch);
			if (globalSearchDocument != null)
			{
				((IGlobalSearch)globalSearchDocument.Instance).DisplaySearchResults(result);
			}
		}

		private INestedableDocument CreateMojaFirmaDocument()
		{
			return new FFirma(this);
		}

		private INestedableDocument CreatePozycjeWyciaguBankowegoDocument()
		{
			return new FPozycjeWyciaguBankowego(this);
		}

		#region Events
		private void OnSkinItemClick(object sender, ItemClickEventArgs e)
		{
			// The item caption is used as the skin name, so captions must match skin names.
			defaultLookAndFeel.LookAndFeel.SetSkinStyle(e.Item.Caption);
		}

		private void OnSearchItemClick(object sender, ItemClickEventArgs e)
		{
			e.Link.Width = 250;
			e.Link.BeginGroup = false;

			var itemLink = e.Link as BarEditItemLink;

			if (itemLink != null)
			{
				// Visibility is saved only for editor links; otherwise the box widens, but nothing
				// is hidden or saved.
				itemLink.ActiveEditor.EditValue = string.Empty;
				itemLink.ActiveEditor.ForeColor = Color.Black;
				widocznosc1 = barStaticItem3.Visibility;
				widocznosc2 = barCalendarItem.Visibility;
				widocznosc3 = barButtonItem47.Visibility;
				barStaticItem3.Visibility = BarItemVisibility.Never;
				barCalendarItem.Visibility = BarItemVisibility.Never;
				barButtonItem47.Visibility = BarItemVisibility.Never;
			}
		}

		private void OnSearchCloseClick(object sender, ItemClickEventArgs e)
		{
			// Reverses the widening and restores the visibility saved by OnSearchItemClick, so it
			// relies on that handler having run first.
			e.Link.Width = 100;
			e.Link.BeginGroup = true;
			barEditItemInterwal.Appearance.ForeColor = Color.Green;
			barEditItemInterwal.EditValue = r.a(-1386794606);
			barStaticItem3.Visibility = widocznosc1;
			barCalendarItem.Visibility = widocznosc2;
			barButtonItem47.Visibility = widocznosc3;
		}

		#endregion
	}
}
