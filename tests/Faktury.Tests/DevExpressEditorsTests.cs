using System.Data;
using System.Globalization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using Xunit;

namespace Faktury.Tests
{
	// The editors of the DevExpress stand-in, as the forms use them: a value set by code shows as
	// formatted text, typed text becomes a typed value, and a look-up shows its row's text.
	public class DevExpressEditorsTests
	{
		[Fact]
		public void NumericTextEditShowsEditValueAndParsesTypedText()
		{
			var edit = new TextEdit();
			edit.Properties.Mask.MaskType = MaskType.Numeric;
			edit.Properties.Mask.EditMask = "n2";
			edit.Properties.Mask.UseMaskAsDisplayFormat = true;
			object sender = null;
			int changes = 0;
			edit.EditValueChanged += (s, e) => { sender = s; changes++; };

			edit.EditValue = 1234.5m;
			Assert.Equal(1234.5m.ToString("n2"), edit.Text);
			Assert.Same(edit, sender);

			edit.Text = "12" + CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + "5";
			Assert.Equal(12.5m, edit.EditValue);
			Assert.Equal(2, changes);
		}

		[Fact]
		public void LookUpEditShowsDisplayMemberOfTheRowWithItsValue()
		{
			var table = new DataTable();
			table.Columns.Add("ID", typeof(int));
			table.Columns.Add("Nazwa");
			table.Rows.Add(1, "Jeden");
			table.Rows.Add(2, "Dwa");
			var edit = new LookUpEdit();
			edit.Properties.DataSource = table;
			edit.Properties.DisplayMember = "Nazwa";
			edit.Properties.ValueMember = "ID";

			edit.EditValue = 2;
			Assert.Equal("Dwa", edit.Text);
			Assert.Equal("Dwa", edit.GetColumnValue("Nazwa"));
			edit.EditValue = 3;
			Assert.Equal("", edit.Text);
		}
	}
}
