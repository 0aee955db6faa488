using System;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using BaseClasses.Administracja;
using BaseClasses.Helpers;
using DevExpress.XtraEditors;
using DialogsMenu;
using DialogsMenu.Helpers;
using Xunit;

namespace Faktury.Tests
{
	// 014 FormMain and 040 DialogsMenu: the dialog that adds a user in the users window, and the
	// mail-server defaults the settings dialogs rest on.
	public class MainFormTests
	{
		static T Field<T>(object form, string name) =>
			(T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

		static void Click(object form, string handler) =>
			form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

		[Fact]
		public void NewUserDialogRefusesATakenNameAndSavesTheHashedPassword()
		{
			var existing = new Dictionary<int, UserProfile> { { 1, new UserProfile { Id = 1, Nazwa = "jan" } } };
			using (var form = new FEdycjaUzytkownika(existing))
			{
				form.NowyUzytkownik();
				var user = form.Uzytkownik;
				Assert.True(user.Id < 0);
				Assert.True(UserProfile.GetNewUserId() < user.Id);
				form.Show();

				Field<TextEdit>(form, "nazwa").Text = "jan ";
				Click(form, "ok_Click");
				Assert.True(form.Visible);
				Assert.Null(user.Haslo);

				Field<TextEdit>(form, "nazwa").Text = "ola";
				Field<TextEdit>(form, "haslo").Text = "tajne";
				Field<TextEdit>(form, "hasloWeryfikacja").Text = "inne";
				Click(form, "ok_Click");
				Assert.True(form.Visible);

				Field<TextEdit>(form, "hasloWeryfikacja").Text = "tajne";
				Click(form, "ok_Click");
				Assert.False(form.Visible);
				Assert.Equal(DialogResult.OK, form.DialogResult);
				Assert.Equal("ola", user.Nazwa);
				Assert.Equal("tajne".HashString(), user.Haslo);
				Assert.True(user.KontoPoprawne);
			}
		}

		[Fact]
		public void MailServerDefaultsFollowTheAddressDomain()
		{
			Assert.Equal("gmail.com", SerweryMailowe.PobierzDomene("Jan.Kowalski@GMAIL.com"));
			Assert.Equal(string.Empty, SerweryMailowe.PobierzDomene("bez-malpy"));
			Assert.Equal("smtp.gmail.com", SerweryMailowe.PobierzUstawienia("gmail.com").Host);
			Assert.False(SerweryMailowe.PobierzUstawienia("op.pl").UseMailKit);
			Assert.Equal("poczta.client-d.example", SerweryMailowe.PobierzUstawienia("poczta.client-d.example").Host);
			Assert.Null(SerweryMailowe.PobierzUstawienia("nieznana.pl"));
			var gmail = SerweryMailowe.PobierzMetodyAutoryzacji("gmail.com");
			Assert.True(gmail.UserPass && !gmail.GoogleToken && !gmail.MsToken);
			var onet = SerweryMailowe.PobierzMetodyAutoryzacji("onet.pl");
			Assert.True(onet.MsToken && !onet.GoogleToken);
			var other = SerweryMailowe.PobierzMetodyAutoryzacji("firma.pl");
			Assert.True(other.UserPass && other.GoogleToken && other.MsToken);
		}

		[Fact]
		public void SearchAndNewKeysWithNoTabActiveDoNothing()
		{
			// FMain built without its designer: its key handler, its bar-code reader and a tab manager with no tab.
			var main = (FormMain.FMain)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(FormMain.FMain));
			var tabs = (DocumentManager.FineDocumentManager)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(DocumentManager.FineDocumentManager));
			GC.SuppressFinalize(main);
			GC.SuppressFinalize(tabs);
			typeof(FormMain.FMain).GetField("fineDocumentManager1", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, tabs);
			typeof(FormMain.FMain).GetField("barCodeResolver", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, new CommonClasses.BarCode.BarCodeResolver());
			foreach (var key in new[] { Keys.Control | Keys.F, Keys.Control | Keys.N })
			{
				var e = new KeyEventArgs(key);
				typeof(FormMain.FMain).GetMethod("OnMainFormKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, e });
				Assert.False(e.Handled);
			}
		}
	}
}
