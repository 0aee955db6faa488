using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using CommonClasses.BarCode;
using CommonClasses.Mail;
using CommonClasses.Enums;
using ColumnStyle = CommonClasses.Enums.ColumnStyle;
using CommonClasses.PolaDodatkowe.Definitions;
using CommonClasses.PolaDodatkowe.Enums;
using CommonClasses.PolaDodatkowe.Helpers;
using CommonControls;
using DevExpress.XtraEditors.Controls;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// Parts 002 CommonClasses and 041 CommonControls: custom-field definitions, bar codes read from
	/// the scanner, the calculator edit and the VAT rate edit.
	/// </summary>
	[Collection("CCommonSettings")]
	public class CommonTests
	{
		[Fact]
		public void ConnectionParameters_PasswordWithSemicolon_StaysOneValue()
		{
			var parameters = new CommonClasses.ConnectionParameters { Workstation = "127.0.0.1,1433", DatabaseName = "Firma", AuthenticationMode = 1, UserName = "dalbeno", Password = "ab;cd", PacketSize = "8192" };
			Assert.Equal("ab;cd", new System.Data.SqlClient.SqlConnectionStringBuilder(parameters.CreateConnectionString()).Password);
			Assert.Equal("ab;cd", new System.Data.SqlClient.SqlConnectionStringBuilder(parameters.CreateMasterConnectionString()).Password);
		}

		private static CustomFieldsDefinition Definition(params IControlInfo[] controls)
		{
			var definition = new CustomFieldsDefinition();
			var page = new TabPageInfo { Description = "Dodatkowe" };
			page.Controls.AddRange(controls);
			definition.SetTabPages(new List<TabPageInfo> { page });
			return definition;
		}

		[Fact]
		public void CustomFieldsDefinition_WrittenToJson_IsReadBackWithEachControlKind()
		{
			var definition = Definition(
				new EditorInfo { Name = "Pole1", Description = "Kwota", EditorType = EditorType.DecimalEditor, VisibleOnGrid = true },
				new ReferenceInfo { Name = "Pole2", ReferenceTarget = ReferenceTarget.SzablonWydruku, DefaultValue = new DefaultReferenceValue { Id = 7 } },
				new TabControlInfo { Name = "Tabs", TabPages = new List<TabPageInfo> { new TabPageInfo { Controls = { new ImageInfo { Name = "Pole3" } } } } },
				new AttachmentInfo { Name = "Pole4", IsVisible = false });
			definition.DefaultTemplateForDocument = "Pole2";
			definition.CustomTabsOrder = new List<string> { "Dodatkowe" };

			string json = definition.ToJson();
			CustomFieldsDefinition read = CustomFieldsDefinition.FromJson(json);

			Assert.Contains("\"Type\":\"Editor\"", json);
			var fields = read.GetFieldControlInfos();
			Assert.Equal(new[] { typeof(EditorInfo), typeof(ReferenceInfo), typeof(ImageInfo), typeof(AttachmentInfo) }, fields.Select(x => x.GetType()));
			Assert.Equal(EditorType.DecimalEditor, fields.OfType<EditorInfo>().Single().EditorType);
			Assert.Equal(7, read.GetDefaultPrintTemplateForDocument().DefaultValue.Id);
			Assert.Equal(new[] { "Dodatkowe" }, read.CustomTabsOrder);
			// Hidden fields are not shown, and a new field never takes a name already used.
			Assert.DoesNotContain(read.GetVisibleFieldControlInfos(), x => x.Name == "Pole4");
			Assert.DoesNotContain(read.GenerateNextName(), fields.Select(x => x.Name));
			Assert.Null(CustomFieldsDefinition.FromJson(""));
		}

		[Fact]
		public void CustomColumns_OfVisibleGridFields_JoinTheirValueTableByEscapedName()
		{
			var definition = Definition(
				new EditorInfo { Name = "kwota", Description = "Kwota", EditorType = EditorType.DecimalEditor, VisibleOnGrid = true },
				new EditorInfo { Name = "ukryte", EditorType = EditorType.TextEditor, VisibleOnGrid = true, IsVisible = false },
				new EditorInfo { Name = "bez", EditorType = EditorType.TextEditor },
				new ReferenceInfo { Name = "o'k", ReferenceTarget = ReferenceTarget.Flaga, VisibleOnGrid = true });

			List<CustomColumnInfo> columns = definition.GetCustomColumns("dbo.Faktury");

			Assert.Equal(new[] { "KWOTA", "O'K" }, columns.Select(x => x.Name));
			Assert.Equal("LEFT JOIN CCommonCeny AS QPDa_KWOTA ON dbo.Faktury.id_dokumentu = QPDa_KWOTA.id_dokumentu AND QPDa_KWOTA.nazwa_kolumny = 'kwota'", columns[0].QueryJoinCondition);
			Assert.Equal("dbo.Colum_KWOTA", columns[0].QueryColumn);
			Assert.Equal(ColumnStyle.Numeric, columns[0].ColumnStyle);
			Assert.EndsWith("nazwa_kolumny = 'o''k'", columns[1].QueryJoinCondition);
			Assert.Equal(ColumnStyle.Flaga, columns[1].ColumnStyle);
		}

		[Fact]
		public void Limitations_HideFieldsPastTheLimitAndKindsNotAvailable()
		{
			var definition = Definition(
				new EditorInfo { Name = "a" }, new EditorInfo { Name = "b" }, new TableInfo { Name = "t" },
				new ReferenceInfo { Name = "k", ReferenceTarget = ReferenceTarget.Kontrahent });

			definition.ApplyLimitations(new CustomFieldsLimitations { MaxTabsCount = 1, MaxFieldsCount = 1, CanAccessContractors = true });

			Assert.Equal(new[] { "a", "k" }, definition.GetVisibleFieldControlInfos().Select(x => x.Name));
		}

		[Fact]
		public void MailRecipients_FollowTheDocumentsSendingMode()
		{
			var nabywca = new CKontrahent { NazwaFirmy = "Alfa", Email1 = "a@alfa.pl", Email2 = "b@alfa.pl" };
			var odbiorca = new CKontrahent { NazwaFirmy = "Beta", Email2 = "c@beta.pl" };

			Assert.Equal("\"Alfa\" <a@alfa.pl>, \"Alfa\" <b@alfa.pl>", MailHelper.GetClientAddress(nabywca, odbiorca, OdbiorcaWysylkiMaila.TylkoNabywca));
			Assert.Equal("\"Beta\" <c@beta.pl>", MailHelper.GetClientAddress(nabywca, odbiorca, OdbiorcaWysylkiMaila.TylkoOdbiorca));
			Assert.Equal("\"Beta\" <c@beta.pl>", MailHelper.GetClientAddress(new CKontrahent(), odbiorca, OdbiorcaWysylkiMaila.NabywcaIOdbiorca));
			Assert.Equal(string.Empty, MailHelper.GetClientAddress(null, new CKontrahent(), OdbiorcaWysylkiMaila.NabywcaIOdbiorca));
		}

		private static void Scan(BarCodeResolver resolver, params Keys[] keys)
		{
			foreach (Keys key in new[] { Keys.F11 }.Concat(keys).Concat(new[] { Keys.F12 }))
				resolver.ProcessKey(new KeyEventArgs(key));
		}

		private static Keys[] Digits(string code) => code.Select(c => (Keys)c).ToArray();

		[Fact]
		public void BarCodeResolver_HandsAScannedCodeToItsRegistration_ByKindAndCheckDigit()
		{
			CCommonSettings.BarCodePrefixKey = Keys.F11;
			CCommonSettings.BarCodeSuffixKey = Keys.F12;
			try
			{
				var resolver = new BarCodeResolver();
				var ean = new List<string>();
				var documents = new List<string>();
				var unknown = new List<string>();
				resolver.RegisterForCode(BarCodeType.EAN13, ean.Add);
				resolver.RegisterForCode(BarCodeType.DocumentIdentifier, "FV", "X", documents.Add);
				resolver.BarCodeUnknown += (s, e) => unknown.Add(e.BarCode);

				Scan(resolver, Digits("5901234123457"));
				Scan(resolver, Digits("5901234123458"));
				Scan(resolver, Digits("FV00042X"));

				Assert.Equal(new[] { "5901234123457" }, ean);
				Assert.Equal(new[] { "5901234123458" }, unknown);
				Assert.Equal(new[] { "00042" }, documents);
			}
			finally
			{
				CCommonSettings.BarCodePrefixKey = Keys.None;
				CCommonSettings.BarCodeSuffixKey = Keys.None;
			}
		}

		[Fact]
		public void CalcEdit_EvaluatesTheTypedExpression_WithPrecedenceAndErrors()
		{
			using (var edit = new TortazoCalcEdit())
			{
				edit.Text = "=2+3*4";
				Assert.Equal(14m, edit.Wartosc);
				edit.Text = "8-3-2";
				Assert.Equal(3m, edit.Wartosc);
				edit.Text = "-(1+2)*(4/8)";
				Assert.Equal(-1.5m, edit.Wartosc);
				edit.Text = "1/0";
				Assert.True(edit.BladObliczenia);
				Assert.Equal(0m, edit.Wartosc);
				edit.WyzerujGdyBlad = false;
				Assert.Throws<EBladObliczenia>(() => edit.Wartosc);
				edit.Wartosc = 1m / 3;
				Assert.Equal(0.3333m, edit.Wartosc);
				edit.Text = string.Join("+", Enumerable.Repeat("1", 26));
				Assert.True(edit.BladObliczenia);
			}
		}

		[Fact]
		public void DateFilter_PresetLinks_SetTheRangeTheyName()
		{
			using (var filter = new DateBorderedFilter())
			{
				Action<string> click = name =>
				{
					var link = (LinkLabel)typeof(DateBorderedFilter).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(filter);
					typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
						.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
				};
				DateTime today = DateTime.Today, month = new DateTime(today.Year, today.Month, 1);
				click("linkLabelBiezacyMiesiac");
				Assert.Equal(new[] { month, month.AddMonths(1).AddDays(-1) }, new[] { filter.DateFrom, filter.DateTo });
				click("linkLabelPoprzedniMiesiac");
				Assert.Equal(new[] { month.AddMonths(-1), month.AddDays(-1) }, new[] { filter.DateFrom, filter.DateTo });
				click("linkLabelTenRok");
				Assert.Equal(new[] { new DateTime(today.Year, 1, 1), new DateTime(today.Year, 12, 31) }, new[] { filter.DateFrom, filter.DateTo });
				click("linkLabelDzisiaj");
				Assert.Equal(new[] { today, today }, new[] { filter.DateFrom, filter.DateTo });
				click("linkLabelInnyPoprzedniDzien");
				Assert.Equal(new[] { today.AddDays(-1), today.AddDays(-1) }, new[] { filter.DateFrom, filter.DateTo });
			}
		}

		[Fact]
		public void KeysHandler_HandsOnLetterAndDigitKeys_AndLeavesFunctionKeys()
		{
			var typed = new List<string>();
			var f1 = new KeyEventArgs(Keys.F1);
			foreach (var e in new[] { new KeyEventArgs(Keys.D), new KeyEventArgs(Keys.D5), f1 })
				KeysHandlerHelper.HandleKey(e, typed.Add);
			Assert.Equal(new[] { "D", "5" }, typed);
			Assert.False(f1.SuppressKeyPress);
		}

		[Fact]
		public void VatEdit_ListsAnUnknownRateItIsGiven()
		{
			using (var edit = new TortazoVATEdit())
			{
				edit.Stawka = 19;
				Assert.Equal(19, edit.Stawka);
				Assert.Contains(edit.Properties.Items.Cast<ImageComboBoxItem>(), x => x.Description == "19");
				Assert.Contains(edit.Properties.Items.Cast<ImageComboBoxItem>(), x => x.Description == "23%" && (int)x.Value == 23);
			}
		}
	}
}
