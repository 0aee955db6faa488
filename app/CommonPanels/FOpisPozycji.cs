/*
 * Dialog for a CWierszWycenyFaktury's NazwaTowaru and OpisTowaru. The constructor copies both into
 * the editors, and DocumentSave writes the edited text back into that same row object.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using BaseClasses;

namespace CommonPanels
{
	public partial class FOpisPozycji : FExtendedForm
	{
		CWierszWycenyFaktury _wierszWyceny;

		CWierszWycenyFaktury wierszWyceny
		{
			get { return _wierszWyceny; }
			set { _wierszWyceny = value; }
		}

		public FOpisPozycji()
		{
			InitializeComponent();
		}

		public FOpisPozycji(CWierszWycenyFaktury wierszWyceny)
			: this()
		{
			this.wierszWyceny = wierszWyceny;

			this.nazwa.Text = wierszWyceny.NazwaTowaru;
			this.opis.Text = wierszWyceny.OpisTowaru;
		}

		protected override void DocumentSave()
		{
			wierszWyceny.NazwaTowaru = this.nazwa.Text;
			wierszWyceny.OpisTowaru = this.opis.Text;
		}

		/// <summary>
		/// Passes the click to the base form's CommandSave; the cancel handler below passes it to
		/// CommandCancel.
		/// </summary>
		private void bZapisz_Click(object sender, EventArgs e)
		{
			this.CommandSave();
		}

		private void bAnuluj_Click(object sender, EventArgs e)
		{
			this.CommandCancel();
		}

	}
}
