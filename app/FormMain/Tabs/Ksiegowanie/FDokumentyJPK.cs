/*
 * Shows the JPK documents tab: a grid fed by a NavBDDokumentyJPK provider, with a side panel of
 * link commands that create, open, delete, lock, unlock, validate and export stored documents.
 * Opening, creating, validating and exporting each branch on the stored document kind
 * (RodzajDokumentu). Opening and creating pick the matching editor form. Validating and exporting
 * pick the matching document class, after pointing its shared schema at the first candidate schema
 * file that loads. Locking, unlocking and creating store a row id in _biezacyDokument and raise
 * _blokadaLadowaniaDanych before the refresh, so NNRefreshData reselects that document instead of
 * doing a plain reload. Permission checks on the current user profile set the button states in the
 * constructor, and most commands check again when they run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Schema;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models.JPK;
using CommonClasses.Interfaces;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyJPK;
using DevExpress.XtraEditors;
using DialogsCommon;
using DocumentManager;
using DocumentManager.Interfaces;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Common.Model.Mag;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Fa.DocumentModel;
using Dalbeno.Jpk.Fa.Schema;
using Dalbeno.Jpk.Fa2.DocumentModel;
using Dalbeno.Jpk.Fa2.Schema;
using Dalbeno.Jpk.Fa3.DocumentModel;
using Dalbeno.Jpk.Fa3.Model;
using Dalbeno.Jpk.Fa3.Schema;
using Dalbeno.Jpk.Fa4.DocumentModel;
using Dalbeno.Jpk.Fa4.Model;
using Dalbeno.Jpk.Fa4.Schema;
using Dalbeno.Jpk.Mag.DocumentModel;
using Dalbeno.Jpk.Mag.Schema;
using Dalbeno.Jpk.V7K.DocumentModel;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;
using Dalbeno.Jpk.V7K2.DocumentModel;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;
using Dalbeno.Jpk.V7M.DocumentModel;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;
using Dalbeno.Jpk.V7M2.DocumentModel;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;
using Dalbeno.Jpk.Vat2.DocumentModel;
using Dalbeno.Jpk.Vat2.Schema;
using Dalbeno.Jpk.Vat3.DocumentModel;
using Dalbeno.Jpk.Vat3.Schema;
using FormEditCommon;
using JetBrains.Annotations;

namespace FormMain.Tabs.Ksiegowanie
{
	/// <summary>
	/// Formularz zawiera listę dokumentów JPK.
	/// </summary>
	[TabManager.NestedableFormDescription(NameId, "Dokumenty JPK", "#FF1E90FF", DocumentTextAlignment.Right, false, false, false)]
	public class FDokumentyJPK : TableNestedableForm, INestedableForm, INestedableDocument
	{
		/// <summary>
		/// The tab's document key (its Guid), under which FMain looks it up and activates it.
		/// </summary>
		public const string NameId = "d4804c03-f5f4-41b4-9fdb-e303e5a91d58";

		#region Pola prywatne
		/// <summary>
		/// Data provider for the grid (set as NavigableSource in the constructor), and the object
		/// that deletes, locks and unlocks documents by row id.
		/// </summary>
		private readonly NavBDDokumentyJPK _nbd = new NavBDDokumentyJPK();
		/// <summary>
		/// One-shot flag: when true, the next NNRefreshData jumps to the row in _biezacyDokument
		/// and then clears the flag.
		/// </summary>
		private bool _blokadaLadowaniaDanych;
		/// <summary>
		/// Set by CommandRefresh and cleared only in the portioning branch of NNRefreshData, so it
		/// stays true while the grid reports portioning as off.
		/// </summary>
		private bool _ladowanieDanych;
		/// <summary>
		/// Stays false until OnLoad, so RefreshData (called from DocumentActivated) does nothing
		/// before the form has loaded.
		/// </summary>
		private bool _odswieza;
		/// <summary>
		/// Row id that the next flagged refresh should select; written before locking or unlocking
		/// and after a new-document editor closes.
		/// </summary>
		private int _biezacyDokument;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The document list; its current row supplies the id and the RodzajDokumentu value that
		/// every row command works on.
		/// </summary>
		private TortazoNavigableDataGridControl dGrida;
		private DevExpress.Utils.ImageCollection imageCollection;
		private FinePanel finePanel1;
		private TortazoLinkLabelIcon cmdUsakowanie;
		private TortazoLinkLabelIcon cmdWalidacja;
		private TortazoLinkLabelIcon cmdOtworz;
		private TortazoLinkLabelIcon cmdOdblokuj;
		private TortazoLinkLabelIcon cmdZablokuj;
		private TortazoLinkLabelIcon cmdDelete;
		private TortazoLinkLabelIcon cmdDodaj;
		private TortazoLinkLabelIcon cmdWyslij;
		#endregion
		#region Konstruktorzy
		/// <summary>
		/// Konstruktor.
		/// </summary>
		public FDokumentyJPK()
		{
			// Must run first, because every later line in the constructor uses dGrida or the link
			// buttons it creates.
			InitializeComponent();
			// Same value as NameId, so the tab's Guid matches the key in the form's description
			// attribute.
			Guid = new Guid("d4804c03-f5f4-41b4-9fdb-e303e5a91d58");
			CreateGridColumns();
			BindCommands(dGrida);
			// The grid pulls its rows from _nbd; CreateGridColumns has already defined the columns
			// those rows fill.
			dGrida.NavigableSource = _nbd;
			dGrida.GridView.OptionsBehavior.AllowIncrementalSearch = true;
			dGrida.DisablePortioning();
			// Each right is checked as the tab's security code plus an access code, so the same
			// sum reappears in every permission check in this form. These three flags set which
			// base-class commands (new, edit, delete) are allowed.
			HasAccessToCommandNew = CCommonSettings.CurrentUserProfile.HasAccessTo((long)ESecurityFormTab.KsiegowanieDokumentyJPK + (long)ESecurityFormTabAccess.RejestrowanieJPK);
			HasAccessToCommandEdit = CCommonSettings.CurrentUserProfile.HasAccessTo((long)ESecurityFormTab.KsiegowanieDokumentyJPK + (long)ESecurityFormTabAccess.EdytowanieJPK);
			HasAccessToCommandDelete = CCommonSettings.CurrentUserProfile.HasAccessTo((long)ESecurityFormTab.KsiegowanieDokumentyJPK + (long)ESecurityFormTabAccess.UsuwanieJPK);
			// Button states follow the same rights: open, lock and unlock need the edit right, and
			// export needs the send right.
			cmdDodaj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo((long)ESecurityFormTab.KsiegowanieDokumentyJPK + (long)ESecurityFormTabAccess.RejestrowanieJPK);
			cmdZablokuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo((long)ESecurityFormTab.KsiegowanieDokumentyJPK + (long)ESecurityFormTabAccess.EdytowanieJPK);
			cmdDelete.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo((long)ESecurityFormTab.KsiegowanieDokumentyJPK + (long)ESecurityFormTabAccess.UsuwanieJPK);
			cmdOtworz.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo((long)ESecurityFormTab.KsiegowanieDokumentyJPK + (long)ESecurityFormTabAccess.EdytowanieJPK);
			cmdOdblokuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo((long)ESecurityFormTab.KsiegowanieDokumentyJPK + (long)ESecurityFormTabAccess.EdytowanieJPK);
			cmdWyslij.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo((long)ESecurityFormTab.KsiegowanieDokumentyJPK + (long)ESecurityFormTabAccess.WysylanieJPK);
			// The import button stays hidden, so Wczytaj can only be reached if this line is
			// changed.
			cmdUsakowanie.Visible = false;
		}
		#endregion

		#region Zdarzenia formularza
		private void cmdOtworz_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Goes through the base class, which ends in CommandEdit with the current row id.
			RunCommandEdit();
		}
		
		private void cmdDodaj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			RunCommandNew();
		}

		private void cmdDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			RunCommandDelete();
		}

		private void cmdWalidacja_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Validation has no permission check of its own; it needs only a selected row.
			NNWalidacja();
		}

		private void cmdOdblokuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The row id is taken before unlocking so that the refresh that follows reselects the
			// same document.
			_biezacyDokument = dGrida.CurrentRowId;
			_blokadaLadowaniaDanych = true;
			Odblokuj();
			// Runs the base refresh path; the raised flag makes NNRefreshData use
			// FindPortionWithRowId rather than a plain reload.
			RunCommandRefresh();
		}

		private void cmdWyslij_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Export needs the send right; the button is also disabled in the constructor when
			// this right is missing.
			if (CCommonSettings.CurrentUserProfile.HasAccessTo((long)ESecurityFormTab.KsiegowanieDokumentyJPK + (long)ESecurityFormTabAccess.WysylanieJPK))
				Wyslij();
		}

		private void cmdZablokuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Same pattern as unlock: remember the row, flag the reselect, change the state, then
			// refresh.
			_biezacyDokument = dGrida.CurrentRowId;
			_blokadaLadowaniaDanych = true;
			Zablokuj();
			// Calls CommandRefresh directly, which sets _ladowanieDanych before NNRefreshData
			// runs; the raised flag still takes priority there.
			CommandRefresh();
		}

		private void cmdUsakowanie_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Imports an external JPK file; this is only reachable through the hidden button.
			Wczytaj();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// From here on, activation of the tab refreshes the grid.
			_odswieza = true;
		}
		#endregion

		#region Funkcje akcji
		protected override void CommandDelete(int id)
		{
			// The delete right is checked again here, because CommandDelete can be reached by
			// routes other than the button.
			if (!CCommonSettings.CurrentUserProfile.HasAccessTo((long)ESecurityFormTab.KsiegowanieDokumentyJPK + (long)ESecurityFormTabAccess.UsuwanieJPK))
				return;

			// Confirmation dialog; any answer other than Yes leaves the document untouched.
			using (var fPytanie = new Dialogi.FUsuwanieDokumentu(DictC.Pytania.NapDelete, false, false))
			{
				if (fPytanie.ShowDialog() != DialogResult.Yes)
					return;

				// Deletes first and writes the audit entry afterwards, so the history records only
				// deletions that actually ran. The refresh that follows takes the plain path,
				// since no reselect target is set.
				_nbd.UsunDokument(id);
				AuditorHolder.Auditor.SaveHistory(id, DatabaseLibraries.ObjectName.DokumentyJPK, HistoryOfChangesOperation.Delete);
				RunCommandRefresh();
			}
		}

		protected override void CommandEdit(int id)
		{
			if (!CCommonSettings.CurrentUserProfile.HasAccessTo((long)ESecurityFormTab.KsiegowanieDokumentyJPK + (long)ESecurityFormTabAccess.EdytowanieJPK))
				return;

			// The kind is read from the grid's current row, not reloaded by id, so id is expected
			// to be that row's id. A kind that matches no branch below opens nothing.
			string rodzajDokumentu = dGrida.CurrentRow["RodzajDokumentu"].ToString();

			// Invoice kinds v1 and v2 share one editor form; v3 and v4 each have their own.
			if (rodzajDokumentu == RodzajDanychJPK.Faktury || rodzajDokumentu == RodzajDanychJPK.Fakturyv2)
			{
				using (FormEditCommon.JPK.FEdycjaJpkFa frm = new FormEditCommon.JPK.FEdycjaJpkFa())
				{
					// The editor loads the stored document itself from the id; the grid refreshes
					// only when the editor closes with OK.
					frm.DocumentEdit(id);

					if (frm.ShowDialog() == DialogResult.OK)
						RunCommandRefresh();
				}
			}
			else if (rodzajDokumentu == RodzajDanychJPK.Fakturyv3)
			{
				using (var frm = new FormEditCommon.JPK.FEdycjaJpkFa3())
				{
					frm.DocumentEdit(id);

					if (frm.ShowDialog() == DialogResult.OK)
						RunCommandRefresh();
				}
			}
			else if (rodzajDokumentu == RodzajDanychJPK.Fakturyv4)
			{
				using (var frm = new FormEditCommon.JPK.FEdycjaJpkFa4())
				{
					frm.DocumentEdit(id);

					if (frm.ShowDialog() == DialogResult.OK)
						RunCommandRefresh();
				}
			}
			else if (rodzajDokumentu == RodzajDanychJPK.EwidencjaVATv2 ||
					 rodzajDokumentu == RodzajDanychJPK.EwidencjaVATv3)
			{
				// VAT register kinds v2 and v3 share one editor form.
				using (FormEditCommon.JPK.FEdycjaJpkVat frm = new FormEditCommon.JPK.FEdycjaJpkVat())
				{
					frm.DocumentEdit(id);

					if (frm.ShowDialog() == DialogResult.OK)
					{
						RunCommandRefresh();

						// The warning dialog appears unless the setting holds a value other than
						// 1; an unset setting reads as 1, so the warning shows by default.
						if (UstawieniaHelper.GetInt(ObjectName.NieWyswietlajOstrzezeniaJPK, 1) == 1)
						{
							using (var fJPKWarning = new FJPKWarning())
								fJPKWarning.ShowDialog(this);
						}
					}
				}
			}
			else if (rodzajDokumentu == RodzajDanychJPK.Magazyn)
			{
				using (FormEditCommon.JPK.FEdycjaJpkMag frm = new FormEditCommon.JPK.FEdycjaJpkMag())
				{
					frm.DocumentEdit(id);

					if (frm.ShowDialog() == DialogResult.OK)
						RunCommandRefresh();
				}
			}
			else if (rodzajDokumentu == RodzajDanychJPK.DeklaracjaV7M)
			{
				using (var frm = new FormEditCommon.JPK.FEdycjaJpkV7M())
				{
					frm.DocumentEdit(id);

					if (frm.ShowDialog() == DialogResult.OK)
						RunCommandRefresh();
				}
			}
			else if (rodzajDokumentu == RodzajDanychJPK.DeklaracjaV7Mv2)
			{
				using (var frm = new FormEditCommon.JPK.FEdycjaJpkV7M2())
				{
					frm.DocumentEdit(id);

					if (frm.ShowDialog() == DialogResult.OK)
						RunCommandRefresh();
				}
			}
			else if (rodzajDokumentu == RodzajDanychJPK.DeklaracjaV7K)
			{
				using (var frm = new FormEditCommon.JPK.FEdycjaJpkV7K())
				{
					frm.DocumentEdit(id);

					if (frm.ShowDialog() == DialogResult.OK)
						RunCommandRefresh();
				}
			}
			else if (rodzajDokumentu == RodzajDanychJPK.DeklaracjaV7Kv2)
			{
				using (var frm = new FormEditCommon.JPK.FEdycjaJpkV7K2())
				{
					frm.DocumentEdit(id);

					if (frm.ShowDialog() == DialogResult.OK)
						RunCommandRefresh();
				}
			}
		}

		/// <summary>
		/// Creates a new document. It runs these gates in order: the create right, the trial
		/// period, and then at least one unexpired licence. Next comes the parameters dialog, then
		/// the editor for the chosen kind. A final refresh always runs, even on cancel.
		/// </summary>
		protected override void CommandNew()
		{
			if (!CCommonSettings.CurrentUserProfile.HasAccessTo((long)ESecurityFormTab.KsiegowanieDokumentyJPK + (long)ESecurityFormTabAccess.RejestrowanieJPK))
				return;

			// An expired trial shows its notice and stops before any licence lookup.
			if (CCommonSettings.TestPeriodExpired)
			{
				GlobalHelper.ShowEndOfTrialInfo();
				return;
			}

			// The resolved licence manager is disposed by the using block once the check is done.
			using (var ili = BaseClasses.DependencyResolver.DependencyContainer.Resolve<ILicenceManager>())
			{
				if (!ili.Instance.AnyNotExpiredLicenceExists())
				{
					// With no valid licence the subscription dialog opens instead of the
					// parameters dialog.
					FSubskrypcja.OpenDialog(this, FSubskrypcja.OrderMessageType.Default);
					return;
				}
			}

			// The parameters dialog returns the chosen document kind and the Parametry object that
			// the editor uses to load its source data.
			using (Dialogi.FParametryJPK frm = new Dialogi.FParametryJPK())
			{
				// Preselects the newer monthly declaration kind once the current date passes a
				// fixed cutoff, and the older one before it; the user can still change the kind.
				if (DateTime.Now.Date > new DateTime(2022, 2, 1))
					frm.RodzajDokumentu = RodzajDanychJPK.DeklaracjaV7Mv2;
				else
					frm.RodzajDokumentu = RodzajDanychJPK.DeklaracjaV7M;

				// Cancelling the parameters dialog skips every branch, leaving the flag lowered,
				// so the closing refresh is a plain one.
				if (frm.ShowDialog() == DialogResult.OK)
				{
					// Each branch follows the same sequence on its editor: DocumentNew, then a
					// loader (WczytajFaktury, WczytajRejestr or WczytajMagazyn) fed with the
					// parameters, then ShowDialog.
					if (frm.RodzajDokumentu == RodzajDanychJPK.Faktury || frm.RodzajDokumentu == RodzajDanychJPK.Fakturyv2)
					{
						using (var noweOkno = new FormEditCommon.JPK.FEdycjaJpkFa())
						{
							noweOkno.DocumentNew();
							noweOkno.WczytajFaktury(frm.Parametry);
							noweOkno.ShowDialog();

							// The editor's result is ignored; its DocumentID is stored either way,
							// and the raised flag makes the closing refresh jump to that id.
							_biezacyDokument = noweOkno.DocumentID;
							_blokadaLadowaniaDanych = true;
						}
					}
					else if (frm.RodzajDokumentu == RodzajDanychJPK.Fakturyv3)
					{
						using (var okno = new FormEditCommon.JPK.FEdycjaJpkFa3())
						{
							okno.DocumentNew();
							okno.WczytajFaktury(frm.Parametry);
							okno.ShowDialog();

							_biezacyDokument = okno.DocumentID;
							_blokadaLadowaniaDanych = true;
						}
					}
					else if (frm.RodzajDokumentu == RodzajDanychJPK.Fakturyv4)
					{
						using (var okno = new FormEditCommon.JPK.FEdycjaJpkFa4())
						{
							okno.DocumentNew();
							okno.WczytajFaktury(frm.Parametry);
							okno.ShowDialog();

							_biezacyDokument = okno.DocumentID;
							_blokadaLadowaniaDanych = true;
						}
					}
					else if (frm.RodzajDokumentu == RodzajDanychJPK.DeklaracjaV7M)
					{
						using (var okno = new FormEditCommon.JPK.FEdycjaJpkV7M())
						{
							okno.DocumentNew();
							okno.WczytajRejestr(frm.Parametry);
							okno.ShowDialog();

							_biezacyDokument = okno.DocumentID;
							_blokadaLadowaniaDanych = true;

							// Declaration and VAT register branches end with the same optional
							// warning as in CommandEdit; the invoice and warehouse branches have
							// none.
							if (UstawieniaHelper.GetInt(ObjectName.NieWyswietlajOstrzezeniaJPK, 1) == 1)
							{
								using (var fJPKWarning = new FJPKWarning())
									fJPKWarning.ShowDialog(this);
							}
						}
					}
					else if (frm.RodzajDokumentu == RodzajDanychJPK.DeklaracjaV7Mv2)
					{
						using (var okno = new FormEditCommon.JPK.FEdycjaJpkV7M2())
						{
							okno.DocumentNew();
							okno.WczytajRejestr(frm.Parametry);
							okno.ShowDialog();

							_biezacyDokument = okno.DocumentID;
							_blokadaLadowaniaDanych = true;

							if (UstawieniaHelper.GetInt(ObjectName.NieWyswietlajOstrzezeniaJPK, 1) == 1)
							{
								using (var fJPKWarning = new FJPKWarning())
									fJPKWarning.ShowDialog(this);
							}
						}
					}
					else if (frm.RodzajDokumentu == RodzajDanychJPK.DeklaracjaV7K)
					{
						using (var okno = new FormEditCommon.JPK.FEdycjaJpkV7K())
						{
							okno.DocumentNew();
							okno.WczytajRejestr(frm.Parametry);
							okno.ShowDialog();

							_biezacyDokument = okno.DocumentID;
							_blokadaLadowaniaDanych = true;

							if (UstawieniaHelper.GetInt(ObjectName.NieWyswietlajOstrzezeniaJPK, 1) == 1)
							{
								using (var fJPKWarning = new FJPKWarning())
									fJPKWarning.ShowDialog(this);
							}
						}
					}
					else if (frm.RodzajDokumentu == RodzajDanychJPK.DeklaracjaV7Kv2)
					{
						using (var okno = new FormEditCommon.JPK.FEdycjaJpkV7K2())
						{
							okno.DocumentNew();
							okno.WczytajRejestr(frm.Parametry);
							okno.ShowDialog();

							_biezacyDokument = okno.DocumentID;
							_blokadaLadowaniaDanych = true;

							if (UstawieniaHelper.GetInt(ObjectName.NieWyswietlajOstrzezeniaJPK, 1) == 1)
							{
								using (var fJPKWarning = new FJPKWarning())
									fJPKWarning.ShowDialog(this);
							}
						}
					}
					else if (frm.RodzajDokumentu == RodzajDanychJPK.EwidencjaVATv2 ||
							 frm.RodzajDokumentu == RodzajDanychJPK.EwidencjaVATv3)
					{
						// The VAT editor fills itself with WczytajRejestr, like the declaration
						// editors.
						using (var okno = new FormEditCommon.JPK.FEdycjaJpkVat())
						{
							okno.DocumentNew();
							okno.WczytajRejestr(frm.Parametry);
							okno.ShowDialog();

							_biezacyDokument = okno.DocumentID;
							_blokadaLadowaniaDanych = true;

							if (UstawieniaHelper.GetInt(ObjectName.NieWyswietlajOstrzezeniaJPK, 1) == 1)
							{
								using (var fJPKWarning = new FJPKWarning())
									fJPKWarning.ShowDialog(this);
							}
						}
					}
					else if (frm.RodzajDokumentu == RodzajDanychJPK.Magazyn)
					{
						// Warehouse documents load their data with WczytajMagazyn instead of a
						// register or invoice loader.
						using (FormEditCommon.JPK.FEdycjaJpkMag frm2 = new FormEditCommon.JPK.FEdycjaJpkMag())
						{
							frm2.DocumentNew();
							frm2.WczytajMagazyn(frm.Parametry);
							frm2.ShowDialog();

							_biezacyDokument = frm2.DocumentID;
							_blokadaLadowaniaDanych = true;
						}
					}
				}
			}

			// Runs for every path past the gates, including a cancelled parameters dialog.
			CommandRefresh();
		}

		protected override void CommandRefresh()
		{
			// Marks this refresh as a data reload; NNRefreshData acts on that only when the grid
			// has portioning enabled.
			_ladowanieDanych = true;
			NNRefreshData();
		}
		#endregion

		#region Funkcje prywatne
		/// <summary>
		/// Unlocks the selected document through _nbd. It returns without doing anything when no
		/// row is selected (CurrentRowIndex below 0) or the user lacks the edit right.
		/// </summary>
		private void Odblokuj()
		{
			if (dGrida.CurrentRowIndex < 0)
				return;

			if (!CCommonSettings.CurrentUserProfile.HasAccessTo((long)ESecurityFormTab.KsiegowanieDokumentyJPK + (long)ESecurityFormTabAccess.EdytowanieJPK))
				return;
			_nbd.DokumentOdblokuj(dGrida.CurrentRowId);
		}

		/// <summary>
		/// Imports a JPK VAT v3 file picked by the user and saves it as a new stored document; it
		/// requires the send right.
		/// </summary>
		private void Wczytaj()
		{
			if (!CCommonSettings.CurrentUserProfile.HasAccessTo((long)ESecurityFormTab.KsiegowanieDokumentyJPK + (long)ESecurityFormTabAccess.WysylanieJPK))
				return;

			OpenFileDialog fileDialog = new OpenFileDialog();

			if (fileDialog.ShowDialog() == DialogResult.OK)
			{
				// The file is parsed with the VAT v3 document class, whatever kind the file
				// actually holds, and any parse error is not caught here.
				using (var fs = File.OpenRead(fileDialog.FileName))
				{
					var dokument = new JpkVat3Document();
					dokument.Import(fs);
					// The new record is filled with the current user as creator and modifier, and
					// the current time for every date, including both ends of the period. Dane
					// stores the parsed document as JSON, which is the form that Wyslij and
					// NNWalidacja later read back with FromJson.
					var jpk = new DokumentJPK
					{
						Dokument =
						{
							RodzajDokumentu = DataGettingHelper.ToString(RodzajDanychJPK.EwidencjaVATv3),
							Nazwa = "Import JPK",
							DCUserID = CCommonSettings.CurrentUserProfile.Id,
							DCUserName = CCommonSettings.CurrentUserProfile.Nazwa,
							DCDate = DateTime.Now,
							DMUserID = CCommonSettings.CurrentUserProfile.Id,
							DMUserName = CCommonSettings.CurrentUserProfile.Nazwa,
							DMDate = DateTime.Now,
							DataUtworzenia = DateTime.Now,
							DataOd = DateTime.Now,
							DataDo = DateTime.Now,
							Dane = dokument.ToJson()
						}
					};
					DokumentJPK.ZapiszDokument(jpk);
				}
			}
		}

		/// <summary>
		/// Mirror of Odblokuj: it needs a selected row and the edit right, then locks that document
		/// through _nbd.
		/// </summary>
		private void Zablokuj()
		{
			if (dGrida.CurrentRowIndex < 0)
				return;

			if (!CCommonSettings.CurrentUserProfile.HasAccessTo((long)ESecurityFormTab.KsiegowanieDokumentyJPK + (long)ESecurityFormTabAccess.EdytowanieJPK))
				return;
			_nbd.DokumentZablokuj(dGrida.CurrentRowId);
		}

		/// <summary>
		/// Exports the selected document to an XML file chosen by the user. The stored JSON is
		/// turned back into the document class for its kind, the schema is set up, and the result
		/// is serialised to XML.
		/// </summary>
		private void Wyslij()
		{
			if (!CCommonSettings.CurrentUserProfile.HasAccessTo((long)ESecurityFormTab.KsiegowanieDokumentyJPK + (long)ESecurityFormTabAccess.WysylanieJPK))
				return;

			if (dGrida.CurrentRowIndex < 0)
				return;

			// Sets the process-wide TLS protocols before any schema file is loaded.
			TurnOnTLS();

			// Reloads the document from the database by row id rather than using grid values, so
			// Dane holds the stored JSON.
			var json = DokumentJPK.WczytajDokument(dGrida.CurrentRowId);
			Stream stream = null;

			// Each branch sets the shared schema location for its kind first, then rebuilds the
			// document from JSON and exports it to a stream.
			if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.Faktury)
			{
				InitializeJpkSchemaFa();
				stream = JpkFaDocument.FromJson(json.Dokument.Dane).Export();
			}
			else if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.Fakturyv2)
			{
				InitializeJpkSchemaFa2();
				stream = JpkFa2Document.FromJson(json.Dokument.Dane).Export();
			}
			else if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.Fakturyv3)
			{
				InitializeJpkSchemaFa3();
				stream = JpkFa3Document.FromJson(json.Dokument.Dane).Export();
			}
			else if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.Fakturyv4)
			{
				InitializeJpkSchemaFa4();
				stream = JpkFa4Document.FromJson(json.Dokument.Dane).Export();
			}
			else if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.EwidencjaVATv2)
			{
				InitializeJpkSchemaVat2();
				stream = JpkVat2Document.FromJson(json.Dokument.Dane).Export();
			}
			else if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.EwidencjaVATv3)
			{
				InitializeJpkSchemaVat3();
				stream = JpkVat3Document.FromJson(json.Dokument.Dane).Export();
			}
			else if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.Magazyn)
			{
				InitializeJpkSchemaMag();
				stream = JpkMagDocument.FromJson(json.Dokument.Dane).Export();
			}
			else if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.DeklaracjaV7M)
			{
				InitializeJpkSchemaV7M();
				stream = JpkV7MDocument.FromJson(json.Dokument.Dane).Export();
			}
			else if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.DeklaracjaV7Mv2)
			{
				InitializeJpkSchemaV7M2();
				stream = JpkV7M2Document.FromJson(json.Dokument.Dane).Export();
			}
			else if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.DeklaracjaV7K)
			{
				InitializeJpkSchemaV7K();
				stream = JpkV7KDocument.FromJson(json.Dokument.Dane).Export();
			}
			else if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.DeklaracjaV7Kv2)
			{
				InitializeJpkSchemaV7K2();
				stream = JpkV7K2Document.FromJson(json.Dokument.Dane).Export();
			}

			// A kind that matched no branch leaves stream null and ends in the ArgumentException
			// below, before any dialog opens.
			if (stream != null)
			{
				// The whole export is read into one string so the text fix-up below can run before
				// the file is written.
				var streamString = StreamHelper.StreamToString(stream);
				// StreamToString and this Format call produce "&#", the literal no-break space
				// character and ";". That sequence is rewritten to a numeric reference, so the
				// four characters "&#", U+00A0, ";" become the six characters "&#160;".
				streamString = streamString.Replace(string.Format("&#{0};", '\u00A0'), "&#160;");

				// Starting folder: the directory saved by the last export, or the user's Personal
				// folder when the registry holds none.
				string projectsPath = Registry.RegistryHelper.GetString(Registry.RegistryPath.ProjektyPath, Environment.GetFolderPath(Environment.SpecialFolder.Personal));

				using (SaveFileDialog fileDialog = new SaveFileDialog())
				{
					// AddExtension is off, so the extension rule is applied by hand below.
					fileDialog.AddExtension = false;
					fileDialog.DefaultExt = ".xml";
					fileDialog.Filter = PlikWidok.PlikKsiegowe.PlikJPK_XML.Description;
					fileDialog.InitialDirectory = projectsPath;
					// The suggested file name is the document's name with characters that are
					// invalid in paths replaced by "_".
					fileDialog.FileName = json.Dokument.Nazwa.ReplaceInvalidPathChars("_");

					if (fileDialog.ShowDialog() == DialogResult.OK)
					{
						string filename = fileDialog.FileName;

						// The check ignores case, so "raport" becomes "raport.XML", while
						// "raport.xml" and "raport.XML" stay as typed.
						if (!filename.ToUpperInvariant().EndsWith(".XML"))
							filename = fileDialog.FileName + ".XML";

						// Writes the fixed-up string, not the raw stream, so the replaced
						// reference is what lands in the file.
						File.WriteAllText(filename, streamString);
						// Remembers the chosen folder so that the next export's dialog opens
						// there.
						Registry.RegistryHelper.SetString(Registry.RegistryPath.ProjektyPath, Path.GetDirectoryName(fileDialog.FileName));
					}
				}
			}
			else
				throw new ArgumentException("Niepoprawny generyczny typ w deserializacji dokumentu JPK: " + json.Dokument.RodzajDokumentu + ".");
		}

		/// <summary>
		/// Validates the selected document against its schema on a background task while the result
		/// dialog is shown, then passes the outcome to that dialog.
		/// </summary>
		private void NNWalidacja()
		{
			if (dGrida.CurrentRowIndex < 0)
				return;

			// The result form is created before the task starts, because the continuation writes
			// into it.
			var frmWynik = new FormEditCommon.JPK.FWalidacjaJPK();

			// The task body never throws. Every outcome is wrapped in an object holding either a
			// result or the exception, and the continuation checks Blad to decide which setter to
			// call.
			TaskHelper.ThenExecuteAction(Task.Factory.StartNew(() =>
			{
				try
				{
					TurnOnTLS();

					// Stays null if the kind matches no branch; the dialog then receives a null
					// result with no exception.
					JpkValidationResult wynik = null;
					// Reads the current row id of the grid from inside the task.
					var json = DokumentJPK.WczytajDokument(dGrida.CurrentRowId);

					if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.Faktury)
					{
						InitializeJpkSchemaFa();
						wynik = JpkFaDocument.FromJson(json.Dokument.Dane).Validate();
					}
					else if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.Fakturyv2)
					{
						InitializeJpkSchemaFa2();
						wynik = JpkFa2Document.FromJson(json.Dokument.Dane).Validate();
					}
					else if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.Fakturyv3)
					{
						InitializeJpkSchemaFa3();
						wynik = JpkFa3Document.FromJson(json.Dokument.Dane).Validate();
					}
					else if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.Fakturyv4)
					{
						InitializeJpkSchemaFa4();
						wynik = JpkFa4Document.FromJson(json.Dokument.Dane).Validate();
					}
					else if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.EwidencjaVATv2)
					{
						InitializeJpkSchemaVat2();
						wynik = JpkVat2Document.FromJson(json.Dokument.Dane).Validate();
					}
					else if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.EwidencjaVATv3)
					{
						InitializeJpkSchemaVat3();
						wynik = JpkVat3Document.FromJson(json.Dokument.Dane).Validate();
					}
					else if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.Magazyn)
					{
						InitializeJpkSchemaMag();
						wynik = JpkMagDocument.FromJson(json.Dokument.Dane).Validate();
					}
					else if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.DeklaracjaV7M)
					{
						InitializeJpkSchemaV7M();
						wynik = JpkV7MDocument.FromJson(json.Dokument.Dane).Validate();
					}
					else if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.DeklaracjaV7Mv2)
					{
						InitializeJpkSchemaV7M2();
						wynik = JpkV7M2Document.FromJson(json.Dokument.Dane).Validate();
					}
					else if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.DeklaracjaV7K)
					{
						InitializeJpkSchemaV7K();
						wynik = JpkV7KDocument.FromJson(json.Dokument.Dane).Validate();
					}
					else if (json.Dokument.RodzajDokumentu == RodzajDanychJPK.DeklaracjaV7Kv2)
					{
						InitializeJpkSchemaV7K2();
						wynik = JpkV7K2Document.FromJson(json.Dokument.Dane).Validate();
					}

					// Success case: result set, exception null.
					return new { Wynik = wynik, Blad = (Exception)null };
				}
				catch (Exception e)
				{
					// Any failure, including a schema that loaded as null or bad JSON, becomes the
					// Blad value instead of escaping the task.
					return new { Wynik = (JpkValidationResult)null, Blad = e };
				}
			}), this, wynik =>
			{
				// Blad decides the outcome: a null Blad means validation ran and its (possibly
				// null) result is shown; otherwise the exception is shown.
				if (wynik.Blad == null)
					frmWynik.SetValidationResult(wynik.Wynik);
				else
					frmWynik.SetValidationException(wynik.Blad);
			});

			// The modal dialog opens right after the task starts, so it is already visible when
			// the result or exception arrives.
			frmWynik.ShowDialog(this);
		}

		/// <summary>
		/// Inicjalizacja schemy FA.
		/// </summary>
		private void InitializeJpkSchemaFa()
		{
			// Two candidate schema files are tried in order. FindActiveXmlSchemaMirror returns the
			// first that loads into an XmlSchemaSet, or null if neither does.
			var uriSchemy = @"D:\projekty\1695101\Serwer\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\FA(1)\Schemat_JPK_FA(1)_v1-0E.xsd";

			var alternativeUri = @"D:\projekty\1694789\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\FA(1)\Schemat_JPK_FA(1)_v1-0E.xsd";
			var uris = new[] { uriSchemy, alternativeUri };
			// The chosen location is stored on the shared JpkSchemas instance, which FromJson,
			// Export and Validate of the matching document class rely on. This call must therefore
			// come before them.
			JpkSchemas.Instance.JpkFa.Uri = FindActiveXmlSchemaMirror(Dalbeno.Jpk.Fa.Schema.JPK.Metadata.Namespace, uris);
		}

		/// <summary>
		/// Inicjalizacja schemy MAG.
		/// </summary>
		private void InitializeJpkSchemaMag()
		{
			var uriSchemy = @"D:\projekty\1695101\Serwer\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\MAG\Schema_JPK_MAG_v1-0final.xsd";

			var alternativeUri = @"D:\projekty\1694789\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\MAG\Schema_JPK_MAG_v1-0final.xsd";
			var uris = new[] { uriSchemy, alternativeUri };
			// Same pattern for the warehouse schema; a null location is stored when neither
			// candidate loads.
			JpkSchemas.Instance.JpkMag.Uri = FindActiveXmlSchemaMirror(Dalbeno.Jpk.Mag.Schema.JPK.Metadata.Namespace, uris);
		}

		/// <summary>
		/// Inicjalizacja schemy v7M.
		/// </summary>
		private void InitializeJpkSchemaV7M()
		{
			var uriSchemy = @"D:\projekty\1695101\Serwer\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\V7M(2)\Schemat_JPK_V7M(2)_v1-0E.xsd";

			var alternativeUri = @"D:\projekty\1694789\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\V7M(2)\Schemat_JPK_V7M(2)_v1-0E.xsd";
			var uris = new[] { uriSchemy, alternativeUri };
			// Each declaration kind has its own slot on JpkSchemas, so this setting does not
			// affect the v2 declaration.
			JpkSchemas.Instance.JpkV7M.Uri = FindActiveXmlSchemaMirror(Dalbeno.Jpk.V7M.Schema.JPK.Metadata.Namespace, uris);
		}

		/// <summary>
		/// Inicjalizacja schemy v7M2.
		/// </summary>
		private void InitializeJpkSchemaV7M2()
		{
			var uriSchemy = @"D:\projekty\1695101\Serwer\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\V7M(3)\Schemat_JPK_V7M(3)_v1-0E.xsd";

			var alternativeUri = @"D:\projekty\1700785\Serwer\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\V7M(3)\Schemat_JPK_V7M(3)_v1-0E.xsd";
			var uris = new[] { uriSchemy, alternativeUri };
			JpkSchemas.Instance.JpkV7M2.Uri = FindActiveXmlSchemaMirror(Dalbeno.Jpk.V7M2.Schema.JPK.Metadata.Namespace, uris);
		}

		/// <summary>
		/// Inicjalizacja schemy v7K.
		/// </summary>
		private void InitializeJpkSchemaV7K()
		{
			var uriSchemy = @"D:\projekty\1695101\Serwer\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\V7K(2)\Schemat_JPK_V7K(2)_v1-0E.xsd";

			var alternativeUri = @"D:\projekty\1694789\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\V7K(2)\Schemat_JPK_V7K(2)_v1-0E.xsd";
			var uris = new[] { uriSchemy, alternativeUri };
			JpkSchemas.Instance.JpkV7K.Uri = FindActiveXmlSchemaMirror(Dalbeno.Jpk.V7K.Schema.JPK.Metadata.Namespace, uris);
		}

		/// <summary>
		/// Inicjalizacja schemy v7K2.
		/// </summary>
		private void InitializeJpkSchemaV7K2()
		{
			var uriSchemy = @"D:\projekty\1695101\Serwer\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\V7K(3)\Schemat_JPK_V7K(3)_v1-0E.xsd";

			var alternativeUri = @"D:\projekty\1700785\Serwer\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\V7K(3)\Schemat_JPK_V7K(3)_v1-0E.xsd";
			var uris = new[] { uriSchemy, alternativeUri };
			JpkSchemas.Instance.JpkV7K2.Uri = FindActiveXmlSchemaMirror(Dalbeno.Jpk.V7K2.Schema.JPK.Metadata.Namespace, uris);
		}

		/// <summary>
		/// Inicjalizacja schemy VAT2.
		/// </summary>
		private void InitializeJpkSchemaVat2()
		{
			var uriSchemy = @"D:\projekty\1695101\Serwer\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\VAT(2)\Schemat_JPK_VAT(2)_v1-0E.xsd";

			var alternativeUri = @"D:\projekty\1694789\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\VAT(2)\Schemat_JPK_VAT(2)_v1-0E.xsd";
			var uris = new[] { uriSchemy, alternativeUri };
			// Sets only the VAT v2 slot; VAT v3 is set up separately by InitializeJpkSchemaVat3.
			JpkSchemas.Instance.JpkVat2.Uri = FindActiveXmlSchemaMirror(Dalbeno.Jpk.Vat2.Schema.JPK.Metadata.Namespace, uris);
		}

		/// <summary>
		/// Inicjalizacja schemy VAT3.
		/// </summary>
		private void InitializeJpkSchemaVat3()
		{
			var uriSchemy = @"D:\projekty\1695101\Serwer\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\VAT(3)\Schemat_JPK_VAT(3)_v1-1E.xsd";

			var alternativeUri = @"D:\projekty\1694789\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\VAT(3)\Schemat_JPK_VAT(3)_v1-1E.xsd";
			var uris = new[] { uriSchemy, alternativeUri };
			JpkSchemas.Instance.JpkVat3.Uri = FindActiveXmlSchemaMirror(Dalbeno.Jpk.Vat3.Schema.JPK.Metadata.Namespace, uris);
		}

		/// <summary>
		/// Inicjalizacja schemy FA2.
		/// </summary>
		private void InitializeJpkSchemaFa2()
		{
			var uriSchemy = @"D:\projekty\1695101\Serwer\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\FA(2)\Schemat_JPK_FA(2)_v1-0E.xsd";

			var alternativeUri = @"D:\projekty\1694789\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\FA(2)\Schemat_JPK_FA(2)_v1-0E.xsd";
			var uris = new[] { uriSchemy, alternativeUri };
			JpkSchemas.Instance.JpkFa2.Uri = FindActiveXmlSchemaMirror(Dalbeno.Jpk.Fa2.Schema.JPK.Metadata.Namespace, uris);
		}

		private void InitializeJpkSchemaFa3()
		{
			var uriSchemy = @"D:\projekty\1718188\Serwer - branch\Serwer\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\FA(3)\Schemat_FA(3)_v1-0E.xsd";

			var alternativeUri = @"D:\projekty\1718188\Serwer - branch\Serwer\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\FA(3)\Schemat_FA(3)_v1-0E.xsd";
			var uris = new[] { uriSchemy, alternativeUri };
			// Both candidate entries hold the same path, so there is effectively one location to
			// try.
			JpkSchemas.Instance.JpkFa3.Uri = FindActiveXmlSchemaMirror(Dalbeno.Jpk.Fa3.Schema.JPK.Metadata.Namespace, uris);
		}

		private void InitializeJpkSchemaFa4()
		{
			var uriSchemy = @"D:\projekty\1718188\Serwer - branch\Serwer\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\FA(3)\Schemat_FA(4)_v1-0E.xsd";

			var alternativeUri = @"D:\projekty\1718188\Serwer - branch\Serwer\CALREBEX.NET\CALREBEX.NET\Dalbeno.FormMain\Samples\JPK\Definicje\FA(3)\Schemat_FA(4)_v1-0E.xsd";
			var uris = new[] { uriSchemy, alternativeUri };
			// Writes the FA v4 slot on the shared schema registry, used by the JpkFa4Document
			// calls in export and validation.
			JpkSchemas.Instance.JpkFa4.Uri = FindActiveXmlSchemaMirror(Dalbeno.Jpk.Fa4.Schema.JPK.Metadata.Namespace, uris);
		}

		/// <summary>
		/// Włącza obsługę protokołu TLS.
		/// </summary>
		private static void TurnOnTLS()
		{
			// ServicePointManager.SecurityProtocol is process-wide, so this setting affects every
			// later web request in the application, not just this form.
			try
			{
				// Enables TLS 1.0 and TLS 1.2 together.
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls12;
			}
			catch (NotSupportedException exception)
			{
				ErrorHelper.SaveErrorInformation(exception);
				// When the runtime rejects that combination with NotSupportedException, the error
				// is logged and TLS 1.0 alone is used.
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
			}
		}

		/// <summary>
		/// Tworzy i konfiguruje kolumny listy.
		/// </summary>
		private void CreateGridColumns()
		{
			SuspendLayout();
			// Column definitions come from a shared helper, so the column layout matches the other
			// places that list JPK documents.
			FormEditCommon.Helpers.GridColumnHelper.UtworzKolumnyDlaDokumentowJPK(dGrida);
			ResumeLayout();
		}

		/// <summary>
		/// Odświerza dane.
		/// </summary>
		private void NNRefreshData()
		{
			// A global switch can turn off every refresh of this grid.
			if (CCommonSettings.DisableDataRefresh)
				return;

			try
			{
				// The wait cursor is reset in the finally block even when a grid call throws.
				Cursor = Cursors.WaitCursor;

				// Three cases in priority order. First, a flagged reselect jumps to
				// _biezacyDokument. Second, a marked data load reloads a grid that has portioning
				// on. Otherwise the grid returns to its first portion and finds the row that was
				// current.
				if (_blokadaLadowaniaDanych)
				{
					// Cleared before the jump, so the reselect happens only once per flag.
					_blokadaLadowaniaDanych = false;
					dGrida.FindPortionWithRowId(_biezacyDokument);
				}
				else if (_ladowanieDanych && dGrida.IsPortioningEnabled)
				{
					// Only this branch clears _ladowanieDanych.
					_ladowanieDanych = false;
					dGrida.RefreshData();
				}
				else
				{
					// The current row id is captured before reloading, so the same document is
					// selected again afterwards; example: the row with id 42 is current, the first
					// portion is loaded, then FindRow(42) selects it again.
					int rowId = dGrida.CurrentRowId;
					dGrida.FirstPortion();
					dGrida.FindRow(rowId);
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Returns the first URI whose schema can be added to a fresh XmlSchemaSet under the given
		/// namespace. For example, if the first file fails to load and the second loads, the second
		/// is returned. It returns null when every candidate fails or the list is empty.
		/// </summary>
		public string FindActiveXmlSchemaMirror([NotNull] string @namespace, [NotNull, ItemNotNull] IEnumerable<string> schemaMirrorUris)
		{
			foreach (var uri in schemaMirrorUris)
			{
				try
				{
					// The set is thrown away; loading it only proves that the URI holds a usable
					// schema for the namespace.
					new XmlSchemaSet().Add(@namespace, uri);
					return uri;
				}
				catch (Exception exception)
				{
					// Any failure, such as a missing file, a parse error or a namespace mismatch,
					// is logged and the next candidate is tried.
					ErrorHelper.SaveErrorInformation(exception);
				}
			}
			return null;
		}
		#endregion

		#region INestedableDocument members
		/// <summary>
		/// Zwraca kolor tła dla atrapy karty tego dokumentu.
		/// </summary>
		public Color Tint
		{
			// Returns the same colour as the hex value given in the form's description attribute.
			get { return Color.DodgerBlue; }
		}

		/// <summary>
		/// Zwraca wyrównanie atrapy karty tego dokumentu względem pozostałych kart.
		/// </summary>
		public DocumentTextAlignment TextAlignment
		{
			// Matches the right alignment given in the form's description attribute.
			get { return DocumentTextAlignment.Right; }
		}

		/// <summary>
		/// Is invoked after the document has been created and initialized.
		/// </summary>
		public void DocumentInitialized() { LoadSettings(); }

		/// <summary>
		/// Is invoked when the parent document becomes active.
		/// </summary>
		public void DocumentActivated() { RefreshData(); }

		/// <summary>
		/// Is invoked after the document has been closed.
		/// </summary>
		public void DocumentClosed() { }

		/// <summary>
		/// Is invoked when the document is being closed.
		/// </summary>
		/// <param name="args"></param>
		public void DocumentClosing(DocumentClosingEventArgs args) { }

		/// <summary>
		/// Is invoked when the parent document becomes not active.
		/// </summary>
		public void DocumentDeactivated() { }

		/// <summary>
		/// Loads the UI settings.
		/// </summary>
		public void LoadSettings()
		{
			// Restores the grid's saved layout; called through DocumentInitialized.
			dGrida.LoadSettings();

			// Excel export depends on a right on the reports tab (Zestawienia), not on this tab's
			// own rights.
			if (CCommonSettings.CurrentUserProfile.HasAccessTo((long)ESecurityFormTab.Zestawienia + (long)ESecurityFormTabAccess.ExportDoExcel))
				dGrida.EnableExportToXlsx();
		}

		/// <summary>
		/// Zdarzenie załadowania danych dokumentu.
		/// </summary>
		public void RefreshData(object parameters = null) { if (_odswieza) NNRefreshData(); }

		/// <summary>
		/// Zapisuje wybrane ustawienia użytkownika.
		/// </summary>
		public void SaveSettings()
		{
			// Saves the grid layout that LoadSettings later restores.
			dGrida.SaveSettings();
		}
		#endregion
		#region Obsługa zasobów
		/// <summary>
		/// Zwalnia używane zasoby.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Only designer components held in the container are disposed here; the base class
			// handles the rest.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Metody budowania formularza
		/// <summary>
		/// Metoda wymagana do obsługi projektanta - nie należy modyfikować zawartości metody przy użyciu edytora kodu.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDokumentyJPK));
			this.dGrida = new CommonControls.TortazoNavigableDataGridControl();
			this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
			this.finePanel1 = new CommonControls.FinePanel();
			this.cmdUsakowanie = new CommonControls.TortazoLinkLabelIcon();
			this.cmdOtworz = new CommonControls.TortazoLinkLabelIcon();
			this.cmdOdblokuj = new CommonControls.TortazoLinkLabelIcon();
			this.cmdWalidacja = new CommonControls.TortazoLinkLabelIcon();
			this.cmdWyslij = new CommonControls.TortazoLinkLabelIcon();
			this.cmdZablokuj = new CommonControls.TortazoLinkLabelIcon();
			this.cmdDelete = new CommonControls.TortazoLinkLabelIcon();
			this.cmdDodaj = new CommonControls.TortazoLinkLabelIcon();
			((System.ComponentModel.ISupportInitialize)(this.dGrida)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
			this.finePanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dGrida
			// 
			this.dGrida.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dGrida.Location = new System.Drawing.Point(215, 0);
			this.dGrida.Name = "dGrida";
			this.dGrida.Size = new System.Drawing.Size(685, 400);
			this.dGrida.TabIndex = 31;
			// 
			// imageCollection
			// 
			this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
			this.imageCollection.InsertGalleryImage("cursor_16x16.png", "images/pointers/cursor_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/pointers/cursor_16x16.png"), 0);
			this.imageCollection.Images.SetKeyName(0, "cursor_16x16.png");
			this.imageCollection.InsertGalleryImage("addfile_16x16.png", "office2013/actions/addfile_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/addfile_16x16.png"), 1);
			this.imageCollection.Images.SetKeyName(1, "addfile_16x16.png");
			this.imageCollection.InsertGalleryImage("add_16x16.png", "actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("actions/add_16x16.png"), 2);
			this.imageCollection.Images.SetKeyName(2, "add_16x16.png");
			this.imageCollection.InsertGalleryImage("unlock_16x16.png", "actions/unlock_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("actions/unlock_16x16.png"), 3);
			this.imageCollection.Images.SetKeyName(3, "unlock_16x16.png");
			this.imageCollection.InsertGalleryImage("reset_16x16.png", "actions/reset_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("actions/reset_16x16.png"), 4);
			this.imageCollection.Images.SetKeyName(4, "reset_16x16.png");
			this.imageCollection.Images.SetKeyName(5, "Morgan.ico");
			this.imageCollection.Images.SetKeyName(6, "item.png");
			this.imageCollection.InsertGalleryImage("customercancel_16x16.png", "office2013/actions/customercancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/customercancel_16x16.png"), 7);
			this.imageCollection.Images.SetKeyName(7, "customercancel_16x16.png");
			this.imageCollection.InsertGalleryImage("inboxfileinbox_16x16.png", "office2013/mail/inboxfileinbox_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/mail/inboxfileinbox_16x16.png"), 8);
			this.imageCollection.Images.SetKeyName(8, "inboxfileinbox_16x16.png");
			this.imageCollection.InsertGalleryImage("nowselectfilters_16x16.png", "office2013/scheduler/nowselectfilters_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/scheduler/nowselectfilters_16x16.png"), 9);
			this.imageCollection.Images.SetKeyName(9, "nowselectfilters_16x16.png");
			this.imageCollection.InsertGalleryImage("editpicture_16x16.png", "office2013/chart/editpicture_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/chart/editpicture_16x16.png"), 10);
			this.imageCollection.Images.SetKeyName(10, "editpicture_16x16.png");
			this.imageCollection.InsertGalleryImage("decreaseindent_16x16.png", "office2013/format/decreaseindent_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/format/decreaseindent_16x16.png"), 11);
			this.imageCollection.Images.SetKeyName(11, "decreaseindent_16x16.png");
			this.imageCollection.InsertGalleryImage("exceptions_16x16.png", "office2013/actions/exceptions_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/exceptions_16x16.png"), 12);
			this.imageCollection.Images.SetKeyName(12, "exceptions_16x16.png");
			// 
			// finePanel1
			// 
			this.finePanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.finePanel1.BorderMargin = 8;
			this.finePanel1.ButtonVisible = false;
			this.finePanel1.Controls.Add(this.cmdWyslij);
			this.finePanel1.Controls.Add(this.cmdUsakowanie);
			this.finePanel1.Controls.Add(this.cmdOdblokuj);
			this.finePanel1.Controls.Add(this.cmdZablokuj);
			this.finePanel1.Controls.Add(this.cmdWalidacja);
			this.finePanel1.Controls.Add(this.cmdDelete);
			this.finePanel1.Controls.Add(this.cmdOtworz);
			this.finePanel1.Controls.Add(this.cmdDodaj);
			this.finePanel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.finePanel1.HeaderText = "";
			this.finePanel1.HeaderVisible = false;
			this.finePanel1.Location = new System.Drawing.Point(0, 0);
			this.finePanel1.Name = "finePanel1";
			this.finePanel1.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
			this.finePanel1.PanelType = CommonControls.EFinePanelType.Box;
			this.finePanel1.Size = new System.Drawing.Size(215, 400);
			this.finePanel1.TabIndex = 32;
			// 
			// cmdUsakowanie
			// 
			this.cmdUsakowanie.Dock = System.Windows.Forms.DockStyle.Top;
			this.cmdUsakowanie.IconMargin = 0;
			this.cmdUsakowanie.ImageCollection = this.imageCollection;
			this.cmdUsakowanie.ImageIndex = 12;
			this.cmdUsakowanie.ImageList = null;
			this.cmdUsakowanie.LinkMargin = 6;
			this.cmdUsakowanie.LinkText = "Uszakowanie pliku z e-Urzędu Skarbowego";
			this.cmdUsakowanie.Location = new System.Drawing.Point(8, 167);
			this.cmdUsakowanie.Name = "cmdUsakowanie";
			this.cmdUsakowanie.Size = new System.Drawing.Size(207, 30);
			this.cmdUsakowanie.TabIndex = 24;
			this.cmdUsakowanie.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cmdUsakowanie_LinkClicked);
			// 
			// cmdOtworz
			// 
			this.cmdOtworz.Dock = System.Windows.Forms.DockStyle.Top;
			this.cmdOtworz.IconMargin = 0;
			this.cmdOtworz.ImageCollection = this.imageCollection;
			this.cmdOtworz.ImageIndex = 1;
			this.cmdOtworz.ImageList = null;
			this.cmdOtworz.LinkMargin = 6;
			this.cmdOtworz.LinkText = "Otwórz...";
			this.cmdOtworz.Location = new System.Drawing.Point(8, 31);
			this.cmdOtworz.Name = "cmdOtworz";
			this.cmdOtworz.Size = new System.Drawing.Size(207, 23);
			this.cmdOtworz.TabIndex = 3;
			this.cmdOtworz.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cmdOtworz_LinkClicked);
			// 
			// cmdOdblokuj
			// 
			this.cmdOdblokuj.Dock = System.Windows.Forms.DockStyle.Top;
			this.cmdOdblokuj.IconMargin = 2;
			this.cmdOdblokuj.ImageCollection = this.imageCollection;
			this.cmdOdblokuj.ImageIndex = 5;
			this.cmdOdblokuj.ImageList = null;
			this.cmdOdblokuj.LinkMargin = 6;
			this.cmdOdblokuj.LinkText = "Przywróć stan wersji roboczej";
			this.cmdOdblokuj.Location = new System.Drawing.Point(8, 137);
			this.cmdOdblokuj.Name = "cmdOdblokuj";
			this.cmdOdblokuj.Size = new System.Drawing.Size(207, 30);
			this.cmdOdblokuj.TabIndex = 14;
			this.cmdOdblokuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cmdOdblokuj_LinkClicked);
			// 
			// cmdWalidacja
			// 
			this.cmdWalidacja.Dock = System.Windows.Forms.DockStyle.Top;
			this.cmdWalidacja.IconMargin = 0;
			this.cmdWalidacja.ImageCollection = this.imageCollection;
			this.cmdWalidacja.ImageIndex = 9;
			this.cmdWalidacja.ImageList = null;
			this.cmdWalidacja.LinkMargin = 6;
			this.cmdWalidacja.LinkText = "Walidacja...";
			this.cmdWalidacja.Location = new System.Drawing.Point(8, 84);
			this.cmdWalidacja.Name = "cmdWalidacja";
			this.cmdWalidacja.Size = new System.Drawing.Size(207, 30);
			this.cmdWalidacja.TabIndex = 23;
			this.cmdWalidacja.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cmdWalidacja_LinkClicked);
			// 
			// cmdWyslij
			// 
			this.cmdWyslij.Dock = System.Windows.Forms.DockStyle.Top;
			this.cmdWyslij.IconMargin = 0;
			this.cmdWyslij.ImageCollection = this.imageCollection;
			this.cmdWyslij.ImageIndex = 8;
			this.cmdWyslij.ImageList = null;
			this.cmdWyslij.LinkMargin = 6;
			this.cmdWyslij.LinkText = "Eksportuj plik do ePłatnika";
			this.cmdWyslij.Location = new System.Drawing.Point(8, 197);
			this.cmdWyslij.Name = "cmdWyslij";
			this.cmdWyslij.Size = new System.Drawing.Size(207, 23);
			this.cmdWyslij.TabIndex = 22;
			this.cmdWyslij.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cmdWyslij_LinkClicked);
			// 
			// cmdZablokuj
			// 
			this.cmdZablokuj.Dock = System.Windows.Forms.DockStyle.Top;
			this.cmdZablokuj.IconMargin = 2;
			this.cmdZablokuj.ImageCollection = this.imageCollection;
			this.cmdZablokuj.ImageIndex = 6;
			this.cmdZablokuj.ImageList = null;
			this.cmdZablokuj.LinkMargin = 6;
			this.cmdZablokuj.LinkText = "Zatwierdź dokument albo pakiet";
			this.cmdZablokuj.Location = new System.Drawing.Point(8, 114);
			this.cmdZablokuj.Name = "cmdZablokuj";
			this.cmdZablokuj.Size = new System.Drawing.Size(207, 23);
			this.cmdZablokuj.TabIndex = 13;
			this.cmdZablokuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cmdZablokuj_LinkClicked);
			// 
			// cmdDelete
			// 
			this.cmdDelete.Dock = System.Windows.Forms.DockStyle.Top;
			this.cmdDelete.IconMargin = 0;
			this.cmdDelete.ImageCollection = this.imageCollection;
			this.cmdDelete.ImageIndex = 2;
			this.cmdDelete.ImageList = null;
			this.cmdDelete.LinkMargin = 6;
			this.cmdDelete.LinkText = "Usuń";
			this.cmdDelete.Location = new System.Drawing.Point(8, 54);
			this.cmdDelete.Name = "cmdDelete";
			this.cmdDelete.Size = new System.Drawing.Size(207, 30);
			this.cmdDelete.TabIndex = 4;
			this.cmdDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cmdDelete_LinkClicked);
			// 
			// cmdDodaj
			// 
			this.cmdDodaj.Dock = System.Windows.Forms.DockStyle.Top;
			this.cmdDodaj.IconMargin = 0;
			this.cmdDodaj.ImageCollection = this.imageCollection;
			this.cmdDodaj.ImageIndex = 0;
			this.cmdDodaj.ImageList = null;
			this.cmdDodaj.LinkMargin = 6;
			this.cmdDodaj.LinkText = "Dodaj nowy dokument JPK";
			this.cmdDodaj.Location = new System.Drawing.Point(8, 8);
			this.cmdDodaj.Name = "cmdDodaj";
			this.cmdDodaj.Size = new System.Drawing.Size(207, 23);
			this.cmdDodaj.TabIndex = 2;
			this.cmdDodaj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cmdDodaj_LinkClicked);
			// 
			// FDokumentyJPK
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(900, 400);
			this.Controls.Add(this.dGrida);
			this.Controls.Add(this.finePanel1);
			this.Name = "FDokumentyJPK";
			this.Text = "Dokumenty JPK";
			((System.ComponentModel.ISupportInitialize)(this.dGrida)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
			this.finePanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
