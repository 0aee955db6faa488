/*
 * Saves this form's filter, date and checkbox state to a per-user virtual registry key, toggles
 * search panels and creates scheduler reminders tied to a selected row. The three reminder
 * handlers follow one pattern. Each resolves an IEdycjaSchedulerEvent from the dependency
 * container and fills a CSchedulerEvent from the current row and the current user. It then loads
 * that event into the editor before showing it, and routes the id the editor reports to a
 * per-document callback. Dispose releases bdy before the base cleanup.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using BaseClasses;
using CommonControls;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;

namespace FormMain.Tabs.Fakturowanie
{
	public partial class FFakturyZaliczkowe : BaseNestedableForm, CommonClasses.Interfaces.IAfterSettingsChangeRefreshable, CommonClasses.Interfaces.INestedableForm, CommonClasses.Interfaces.INewDocument, CommonClasses.Interfaces.ISearchable
	{
		/// <summary>
		/// Lets bex, Va and la save their own settings first, then writes this form's values under
		/// one key. Dates from oa, pa, da and ea are stored with .Date, so 14:37 on a day is saved
		/// as midnight of that day. nb and ob are stored with their full DateTime.
		/// </summary>
		public void SaveSettings()
		{
			bex.SaveSettings();
			Va.SaveSettings();
			la.SaveSettings();

			using (var registry = new Registry.VirtualRegistry(Registry.RegistryLocation.CurrentUser, r.a(-1386770163)))
			{
				registry.SetBool(r.a(-1386770137), mb.FilterOn);
				registry.SetBool(r.a(-1386770088), zb.FilterOn);
				registry.SetBool(r.a(-1386770100), xb.FilterOn);
				registry.SetDate(r.a(-1386770074), nb.DateTime);
				registry.SetDate(r.a(-1386770277), ob.DateTime);

				registry.SetBool(r.a(-1386770346), na.FilterOn);
				registry.SetBool(r.a(-1386770357), gb.FilterOn);
				registry.SetBool(r.a(-1386770308), Fa.FilterOn);

				registry.SetBool(r.a(-1386769514), Da.FilterOn);
				registry.SetBool(r.a(-1386769526), ya.FilterOn);
				registry.SetBool(r.a(-1386769476), Aa.FilterOn);
				registry.SetDate(r.a(-1386769453), oa.DateTime.Date);
				registry.SetDate(r.a(-1386769468), pa.DateTime.Date);
				registry.SetBool(r.a(-1386769415), ib.Checked);
				registry.SetBool(r.a(-1386769648), hb.Checked);
				registry.SetBool(r.a(-1386769653), Ha.Checked);
				registry.SetBool(r.a(-1386769630), Ga.Checked);
				registry.SetBool(r.a(-1386769579), Ba.Checked);
				registry.SetBool(r.a(-1386769586), Ca.Checked);
				// bdk and bdl are plain integer fields written unchanged, unlike the
				// control-backed values around them.
				registry.SetInt(r.a(-1386769565), bdk);
				registry.SetInt(r.a(-1386769765), bdl);

				registry.SetBool(r.a(-1386770292), ber.FilterOn);
				registry.SetBool(r.a(-1386770271), bet.FilterOn);
				registry.SetBool(r.a(-1386770219), Y.FilterOn);
				registry.SetBool(r.a(-1386770225), bes.FilterOn);
				registry.SetDate(r.a(-1386770206), da.DateTime.Date);
				registry.SetDate(r.a(-1386770409), ea.DateTime.Date);
				registry.SetBool(r.a(-1386770424), beh.Checked);
				registry.SetBool(r.a(-1386770371), bei.Checked);
			}
		}

		/// <summary>
		/// Flips the search panel on each of the three views at once, so a second call returns all
		/// of them to their previous state.
		/// </summary>
		public void Search()
		{
			bex.ToggleSearchPanel();
			Va.ToggleSearchPanel();
			la.ToggleSearchPanel();
		}

		/// <summary>
		/// Only delegates to ObslugaDodajFktZaliczkowa, so any new-document request from outside
		/// opens the same flow.
		/// </summary>
		public void CallNewDocument()
		{
			ObslugaDodajFktZaliczkowa();
		}

		private void AddOrderReminder(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// A negative index means no row is selected, and then the link click does nothing.
			if (Va.CurrentRowIndex >= 0)
			{
				using (var scheduler = BaseClasses.DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.IEdycjaSchedulerEvent>())
				{
					CSchedulerEvent schedulerEvent = new CSchedulerEvent();
					schedulerEvent.ID_ZamowieniaZaliczki = Va.CurrentRowId;
					schedulerEvent.TytulDokumentu = DataGettingHelper.ToString(Va.CurrentRow[r.a(-1386769780)]);
					// Start is the next full hour today: at 14:37, Today plus 15 hours gives 15:00
					// and the end becomes 15:15. At 23:xx, adding 24 hours lands on 00:00 of the
					// next day.
					schedulerEvent.StartTime = DateTime.Today.AddHours(System.DateTime.Now.Hour + 1);
					schedulerEvent.EndTime = DateTime.Today.AddHours(DateTime.Now.Hour + 1).AddMinutes(15);
					schedulerEvent.ID_Podmiotu = CCommonSettings.PodmiotDomyslny;
					schedulerEvent.ID_Uzytkownika = CCommonSettings.CurrentUserProfile.Id;
					schedulerEvent.Status = 2;
					schedulerEvent.Label = 11;

					// The event must be loaded with DocumentEdit before ShowDialog so the editor
					// opens with these prefilled values. The id the editor passes back goes to
					// OnOrderReminderSaved.
					scheduler.Instance.DocumentEdit(schedulerEvent);
					scheduler.Instance.ShowDialog(this, (id) =>
					{
						OnOrderReminderSaved(id);
					});
				}
			}
		}

		private void AddAdvanceInvoiceReminder(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (bex.CurrentRowIndex >= 0)
			{
				using (var scheduler = BaseClasses.DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.IEdycjaSchedulerEvent>())
				{
					CSchedulerEvent schedulerEvent = new CSchedulerEvent();
					// Same steps as the order reminder, except the row id goes into ID_Zaliczki
					// and the title column key differs.
					schedulerEvent.ID_Zaliczki = bex.CurrentRowId;
					schedulerEvent.TytulDokumentu = DataGettingHelper.ToString(bex.CurrentRow[r.a(-1386809871)]);
					schedulerEvent.StartTime = DateTime.Today.AddHours(System.DateTime.Now.Hour + 1);
					schedulerEvent.EndTime = DateTime.Today.AddHours(DateTime.Now.Hour + 1).AddMinutes(15);
					schedulerEvent.ID_Podmiotu = CCommonSettings.PodmiotDomyslny;
					schedulerEvent.ID_Uzytkownika = CCommonSettings.CurrentUserProfile.Id;
					schedulerEvent.Status = 2;
					schedulerEvent.Label = 11;

					scheduler.Instance.DocumentEdit(schedulerEvent);
					scheduler.Instance.ShowDialog(this, (id) =>
					{
						OnAdvanceInvoiceReminderSaved(id);
					});
				}
			}
		}

		private void AddFinalInvoiceReminder(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (la.CurrentRowIndex >= 0)
			{
				using (var scheduler = BaseClasses.DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.IEdycjaSchedulerEvent>())
				{
					CSchedulerEvent schedulerEvent = new CSchedulerEvent();
					// Same steps again with the row id in ID_FakturyKoncowej. The title uses the
					// same column key as the advance-invoice handler.
					schedulerEvent.ID_FakturyKoncowej = la.CurrentRowId;
					schedulerEvent.TytulDokumentu = DataGettingHelper.ToString(la.CurrentRow[r.a(-1386809871)]);
					schedulerEvent.StartTime = DateTime.Today.AddHours(System.DateTime.Now.Hour + 1);
					schedulerEvent.EndTime = DateTime.Today.AddHours(DateTime.Now.Hour + 1).AddMinutes(15);
					schedulerEvent.ID_Podmiotu = CCommonSettings.PodmiotDomyslny;
					schedulerEvent.ID_Uzytkownika = CCommonSettings.CurrentUserProfile.Id;
					schedulerEvent.Status = 2;
					schedulerEvent.Label = 11;

					scheduler.Instance.DocumentEdit(schedulerEvent);
					scheduler.Instance.ShowDialog(this, (id) =>
					{
						OnFinalInvoiceReminderSaved(id);
					});
				}
			}
		}

		/// <summary>
		/// bdy is released only on explicit disposal. base.Dispose runs in both cases so inherited
		/// resources are still freed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (bdy != null))
			{
				bdy.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
