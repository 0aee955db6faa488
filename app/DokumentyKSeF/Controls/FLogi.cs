using System.Windows.Forms;
using DatabaseLibraries;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace DokumentyKSeF.Controls
{
	/// <summary>
	/// The KSeF synchronisation log (ksef.LogiSynchronizacji) of one company, newest first, read-only;
	/// 035's FStanUslugi opens it.
	/// </summary>
	public class FLogi : XtraForm
	{
		private readonly GridControl gcLogi;

		public FLogi(int podmiotId, string connectionString)
		{
			Text = "Dziennik operacji KSeF";
			Width = 900;
			Height = 500;
			StartPosition = FormStartPosition.CenterParent;
			gcLogi = new GridControl { Dock = DockStyle.Fill };
			Controls.Add(gcLogi);
			var data = new NavBDKSeFLogiSynchronizacji(connectionString).GetRowsOrdered("IdFirmy", podmiotId, "DataCzas DESC");
			gcLogi.DataSource = data.Tables[0];
		}

		public void SetTitle(string title)
		{
			Text = "Dziennik operacji KSeF - " + title;
		}
	}
}
