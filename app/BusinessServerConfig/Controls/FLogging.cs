using System;
using System.Windows.Forms;
using BaseClasses.Administracja;
using BaseClasses.Helpers;
using BusinessServer.Service.Processing;
using DatabaseLibraries.Helpers;
using DevExpress.XtraEditors;

namespace BusinessServerConfig.Controls
{
	/// <summary>
	/// The status window's sign-in to one configured database: the user's name and password are
	/// checked there, then the right the chosen action needs; SaveConfig asks to remember the user.
	/// </summary>
	public class FLogging : XtraForm
	{
		private readonly ConnectionContext m_Context;
		private readonly TextEdit teUzytkownik = new TextEdit();
		private readonly TextEdit teHaslo = new TextEdit();
		private readonly CheckEdit chkZapamietaj = new CheckEdit();
		private string m_RequiredAccessRight;
		private string m_NoAccessRightMessage;

		public FLogging(ConnectionContext context)
		{
			m_Context = context;
			Text = "Logowanie";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(300, 140);
			teHaslo.Properties.PasswordChar = '*';
			chkZapamietaj.Text = "Zapamiętaj";
			var bOk = new SimpleButton { Text = "OK" };
			var bAnuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel };
			var lUzytkownik = new Label { Text = "Użytkownik", Left = 10, Top = 13, Width = 80 };
			var lHaslo = new Label { Text = "Hasło", Left = 10, Top = 43, Width = 80 };
			teUzytkownik.SetBounds(100, 10, 190, 20);
			teHaslo.SetBounds(100, 40, 190, 20);
			chkZapamietaj.SetBounds(100, 70, 190, 20);
			bOk.SetBounds(130, 105, 75, 25);
			bAnuluj.SetBounds(215, 105, 75, 25);
			bOk.Click += BOk_Click;
			Controls.AddRange(new Control[] { lUzytkownik, teUzytkownik, lHaslo, teHaslo, chkZapamietaj, bOk, bAnuluj });
			AcceptButton = bOk;
			CancelButton = bAnuluj;
		}

		public UserProfile User { get; private set; }

		public bool SaveConfig => chkZapamietaj.Checked;

		public void RequireAccessRight(string requiredAccessRight, string noAccessRightMessage)
		{
			m_RequiredAccessRight = requiredAccessRight;
			m_NoAccessRightMessage = noAccessRightMessage;
		}

		private void BOk_Click(object sender, EventArgs e)
		{
			var result = UserHelper.ValidateUser(teUzytkownik.Text, teHaslo.Text, m_Context.ConnectionString);
			if (result.Result != UserHelper.UserValidationResult.ValidationResult.OK)
			{
				DH.ShowError(result.Message);
				return;
			}
			if (!String.IsNullOrEmpty(m_RequiredAccessRight) && !result.User.HasAccessTo(m_RequiredAccessRight))
			{
				DH.ShowError(m_NoAccessRightMessage);
				return;
			}
			User = result.User;
			DialogResult = DialogResult.OK;
		}
	}
}
