using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonClasses.Zasoby;
using DevExpress.XtraEditors;
using PolaDodatkowe;
using PolaDodatkowe.Forms;
using Xunit;

namespace Faktury.Tests
{
	// 024 PolaDodatkowe: the editor of a resource definition (a user's own list type), which the
	// custom-field forms open to define a list and its properties.
	public class CustomFieldsTests
	{
		static T Field<T>(object form, string name) =>
			(T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

		static void Click(object form, string handler) =>
			form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

		[Fact]
		public void NewResourceDefinitionIsHandedOnWithItsPropertiesAndSchema()
		{
			using (var form = new FEdycjaDefinicjiZasobu())
			{
				ResourceDefinitionSetEventArgs set = null;
				form.ResourceDefinitionSet += (s, e) => set = e;
				form.NewResource("Kolory");
				form.Show();
				Assert.Equal("Kolory", Field<TextEdit>(form, "tbNazwa").Text);

				Click(form, "butDodajWlasciwosc_Click");
				Field<TextEdit>(form, "tbNazwa").Text = "Kolory karoserii";
				Click(form, "butOk_Click");

				Assert.Equal(DialogResult.OK, form.DialogResult);
				Assert.True(set.IsNew);
				Assert.False(set.IsConflict);
				Assert.Equal("Kolory karoserii", set.Resource.Name);
				Assert.Equal(2, set.Resource.Properties.Count);
				Assert.Equal(2, set.Resource.Properties.Select(x => x.Name).Distinct().Count());

				// What is stored is the schema; read back, it gives the same properties.
				var stored = new ResourceModel(1, set.Resource.Name, set.Resource.Guid, set.Resource.ToJsonSchema().ToString());
				Assert.Equal(set.Resource.Properties.Select(x => x.Name + x.Type), stored.Properties.Select(x => x.Name + x.Type));
			}
		}

		[Fact]
		public void RemovingAPropertyThatHoldsValuesWarnsOfDataLoss()
		{
			var resource = new ResourceModel("Rozmiary");
			resource.Properties.Add(new ResourcePropertyModel("Nazwa", ResourcePropertyType.Text));
			resource.Properties.Add(new ResourcePropertyModel("Obwod", ResourcePropertyType.Integer));
			resource.Values.Add(new ResourceValueModel(1, Guid.NewGuid(), resource.Guid, "{\"Nazwa\":\"XL\",\"Obwod\":110}"));

			using (var form = new FEdycjaDefinicjiZasobu())
			{
				form.EditResource(resource);
				form.Show();
				var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewWlasciwosci");
				view.FocusedRowHandle = 1;
				Click(form, "butUsunWlasciwosc_Click");

				Assert.True(Field<LabelControl>(form, "lbInfo").Visible);
				Assert.Equal(new[] { "Obwod" }, Field<List<ResourcePropertyModel>>(form, "m_deletedProperties").Select(x => x.Name));
				Assert.Equal(2, resource.Properties.Count);
			}
		}
	}
}
