/*
 * Dialog that turns one sales invoice or sales correction into a PEF XML document, stores it
 * through DokumentPEF.ZapiszDokument and can also write the XML to a file. A caller first passes
 * the source to UtworzDokumentPEFDoFakturySprzedazy or UtworzDokumentPEFDoKorektySprzedazy, which
 * records its kind and proposes a file path. On OK the form validates, maps and serializes the
 * source with the five typed reference numbers, saves the record and then writes the file. The
 * checkbox decides whether the file is written and the path is editable; its state is restored on
 * Shown and saved on FormClosed.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using CommonClasses;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyPEF;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DevExpress.XtraEditors.Controls;
using DialogsCommon.FileDialogs;
using DokumentyPEF;
using DokumentyPEF.Extensions;
using Dalbeno.Pef.Faktura_2_1;
using Dalbeno.Pef.FakturaKorekta_2_7;
using Registry;

namespace FormEditCommon.PEF
{
	public partial class FNowyDokumentPEF: FBaseForm
	{
		/// <summary>
		/// Selects the mapping branch in DoZaladywanieDanych and is set only by the two Utworz
		/// methods.
		/// </summary>
		private RodzajDokumentPEF m_RodzajDokumentu;
		private KorektaSprzedazy m_KorektaSprzedazy;
		private Faktura m_Faktura;
		/// <summary>
		/// Holds whichever source was passed in; the default path and the save dialog's proposed
		/// name both come from it, so a Utworz method must run first.
		/// </summary>
		private IDokumentKupnaSprzedazy m_Dokument;
		private DokumentPEF m_DokumentPEF;

		public FNowyDokumentPEF()
		{
			this.InitializeComponent();
			// Any close other than OK leaves the result as Cancel.
			this.DialogResult = DialogResult.Cancel;
		}

		public FNowyDokumentPEF( string nip ) : this()
		{
			// The value goes into tbNumerUmowy, the box on the row captioned by label1.
			this.tbNumerUmowy.Text = nip;
		}

		private DokumentPEF DokumentPEF
		{
			get { return this.m_DokumentPEF; }
			set { this.m_DokumentPEF = value; }
		}

		private void obroRelAnuluj_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void obroRelOK_Click( object sender, EventArgs e )
		{
			// If both the buyer-reference box and the order-number box are blank, nothing happens
			// and no message is shown.
			if ( !this.ValidateForm() )
				return;
			// DoZaladywanieDanych stores the record and fills DokumentPEF, which DoUtworzPlikXML
			// then reads; an exception in either step leaves the dialog open.
			this.DoZaladywanieDanych();
			this.DoUtworzPlikXML();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void cbUstawieniaWyswietlajSie_CheckedChanged( object sender, EventArgs e )
		{
			// Unchecked makes the path read-only, which matches DoUtworzPlikXML writing nothing in
			// that state.
			this.tbSciezkaPliku.Properties.ReadOnly = !this.cbUstawieniaWyswietlajSie.Checked;
		}

		private void FNowyDokumentPEF_FormClosed( object sender, FormClosedEventArgs e )
		{
			UstawieniaHelper.SetBool( this.cbUstawieniaWyswietlajSie.Name, this.cbUstawieniaWyswietlajSie.Checked );
		}

		private void FNowyDokumentPEF_Shown( object sender, EventArgs e )
		{
			// Defaults to true when nothing is stored under the control's Name; a change here
			// raises CheckedChanged, which refreshes the path's read-only state.
			this.cbUstawieniaWyswietlajSie.Checked = UstawieniaHelper.GetBool( this.cbUstawieniaWyswietlajSie.Name, true );
		}

		private void TbSciezkaPliku_OnButtonClick( object sender, ButtonPressedEventArgs e )
		{
			var saveFileDialog = new SaveFileDialogExt();
			try
			{
				saveFileDialog.FileName = this.m_Dokument.NrDokumentu;
				// The path box changes only when the user confirms, and the dialog is disposed
				// either way.
				if ( saveFileDialog.ShowDialog( "NowyDokumentPEF_SelectFilePath" ) == DialogResult.OK )
				{
					this.tbSciezkaPliku.Text = saveFileDialog.FileName;
				}
			}
			finally
			{
				saveFileDialog.Dispose();
			}
		}

		public void UtworzDokumentPEFDoFakturySprzedazy( Faktura faktura )
		{
			this.m_RodzajDokumentu = RodzajDokumentPEF.FakturaSprzedazy;
			this.m_Faktura = faktura;
			this.m_Dokument = faktura.Dokument;
			this.UstawieniaFormularza();
		}

		public void UtworzDokumentPEFDoKorektySprzedazy( KorektaSprzedazy korekta )
		{
			this.m_RodzajDokumentu = RodzajDokumentPEF.KorektaSprzedazy;
			this.m_KorektaSprzedazy = korekta;
			this.m_Dokument = korekta.Dokument;
			this.UstawieniaFormularza();
		}

		private bool ValidateForm()
		{
			return !String.IsNullOrWhiteSpace( this.tbImieNazwiskoKupujacego.Text ) || !String.IsNullOrWhiteSpace( this.tbNumerZamowienia.Text );
		}

		private void UstawieniaFormularza()
		{
			var docDir = RegistryHelper.GetString( "DocumentsDir", Environment.GetFolderPath( Environment.SpecialFolder.Personal ) );
			// Example: folder C:\Docs, shortcut "FV", ID 42 and number "FV 12" give
			// C:\Docs\FV_42_FV_12.xml, because characters the helper treats as invalid are removed
			// and spaces become underscores.
			this.tbSciezkaPliku.Text = Path.Combine( docDir, String.Format( "{0}_{1}_{2}.xml", this.m_Dokument.RodzajDokumentuSkrot, this.m_Dokument.ID.ToString(), StringHelper.ReplaceInvalidPathChars( this.m_Dokument.NrDokumentu, String.Empty ).Replace( ' ', '_' ) ) );
		}

		private void DoZaladywanieDanych()
		{
			if ( this.m_RodzajDokumentu == RodzajDokumentPEF.FakturaSprzedazy )
			{
				this.DokumentPEF = this.FakturaSprzedazyToDokumentPEF();
			}
			else if ( this.m_RodzajDokumentu == RodzajDokumentPEF.KorektaSprzedazy )
			{
				this.DokumentPEF = this.KorektaSprzedazyToDokumentPEF();
			}
			else
			{
				// Any other kind aborts OK here, before anything is stored or written.
				throw new ApplicationException( String.Format( "Funkcjonalność nie obsługuje dokumentu typu: {0}", this.m_RodzajDokumentu ) );
			}
		}

		private void DoUtworzPlikXML()
		{
			if ( this.cbUstawieniaWyswietlajSie.Checked )
			{
				// WriteAllText replaces an existing file. The record is already stored by this
				// point, so a failed write leaves it in the database without the file.
				File.WriteAllText( this.tbSciezkaPliku.Text, this.DokumentPEF.Dokument.XML );
				MainFormHolder.MainFormInterface.ShowPopupNotification( "Poprawnie utworzono plik PEF.", PopupInfoType.Success, this.DokumentPEF.Dokument );
			}
		}

		private DokumentPEF FakturaSprzedazyToDokumentPEF()
		{
			var faktura = PEFMapper.ToInvoiceType( this.m_Faktura );
			faktura.NumerZamowienia( this.tbNumerZamowienia.Text.Trim() );
			faktura.NumerUmowy( this.tbNumerUmowy.Text.Trim() );
			faktura.NumerAwizoWysylki( this.tbNumerAwizoWysylki.Text.Trim() );
			faktura.NumerPotwierdzeniaOdbioru( this.tbNumerPotwierdzeniaOdbioru.Text.Trim() );
			faktura.ReferencjaKupujacego( this.tbImieNazwiskoKupujacego.Text.Trim() );
			var pefXml = new PEFXmlSerializer().Serialize( faktura );
			// The nested initializer sets properties on the Dokument object that DokumentPEF
			// already holds. Both the created and the modified stamps get the current time and
			// user.
			var dok = new DokumentPEF()
			{
				Dokument =
				{
					IDPodmiotu = this.m_Faktura.Dokument.IDPodmiotu,
					IDKontrahenta = this.m_Faktura.Dokument.IDKontrahenta,
					DokumentTyp = "PEF_FV",
					DokumentGuid = this.m_Faktura.Dokument.Guid,
					DokumentNumer = this.m_Faktura.Dokument.NrDokumentu,
					XML = pefXml,
					DCDate = DateTime.Now,
					DCUserID = CCommonSettings.CurrentUserProfile.Id,
					DCUserName = CCommonSettings.CurrentUserProfile.Nazwa,
					DMDate = DateTime.Now,
					DMUserID = CCommonSettings.CurrentUserProfile.Id,
					DMUserName = CCommonSettings.CurrentUserProfile.Nazwa
				}
			};
			// Runs for the document's Guid before the new record is saved, and the saved result
			// becomes DokumentPEF.
			CDatabaseObjectProvider.DokumentPEFZablokujOstatni( dok.Dokument.DokumentGuid );
			return DokumentPEF.ZapiszDokument( dok );
		}

		private DokumentPEF KorektaSprzedazyToDokumentPEF()
		{
			// Follows the same flow as FakturaSprzedazyToDokumentPEF, but maps the source as a
			// credit note and stores it with type PEF_KFV.
			var faktura = PEFMapper.ToCreditNoteType( this.m_KorektaSprzedazy );
			faktura.NumerZamowienia( this.tbNumerZamowienia.Text.Trim() );
			faktura.NumerUmowy( this.tbNumerUmowy.Text.Trim() );
			faktura.NumerAwizoWysylki( this.tbNumerAwizoWysylki.Text.Trim() );
			faktura.NumerPotwierdzeniaOdbioru( this.tbNumerPotwierdzeniaOdbioru.Text.Trim() );
			faktura.ReferencjaKupujacego( this.tbImieNazwiskoKupujacego.Text.Trim() );
			var pefXml = new PEFXmlSerializer().Serialize( faktura );
			var dok = new DokumentPEF()
			{
				Dokument =
				{
					IDPodmiotu = this.m_KorektaSprzedazy.Dokument.IDPodmiotu,
					IDKontrahenta = this.m_KorektaSprzedazy.Dokument.IDKontrahenta,
					DokumentTyp = "PEF_KFV",
					DokumentGuid = this.m_KorektaSprzedazy.Dokument.Guid,
					DokumentNumer = this.m_KorektaSprzedazy.Dokument.NrDokumentu,
					XML = pefXml,
					DCDate = DateTime.Now,
					DCUserID = CCommonSettings.CurrentUserProfile.Id,
					DCUserName = CCommonSettings.CurrentUserProfile.Nazwa,
					DMDate = DateTime.Now,
					DMUserID = CCommonSettings.CurrentUserProfile.Id,
					DMUserName = CCommonSettings.CurrentUserProfile.Nazwa
				}
			};
			CDatabaseObjectProvider.DokumentPEFZablokujOstatni( dok.Dokument.DokumentGuid );
			return DokumentPEF.ZapiszDokument( dok );
		}
	}
}
