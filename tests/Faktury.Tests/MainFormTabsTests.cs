using System;
using System.Linq;
using System.Reflection;
using FormMain.TabManager;
using Xunit;

namespace Faktury.Tests
{
	// 014 FormMain: the main window's module tabs are known by the Guid of their
	// NestedableFormDescription; the tab menu and ModuleIconProvider find them by BaseClasses.Constants.
	public class MainFormTabsTests
	{
		[Fact]
		public void EveryModuleTabHasItsOwnGuidAmongTheConstants()
		{
			var guids = typeof(BaseClasses.Constants).GetFields(BindingFlags.Public | BindingFlags.Static)
				.Where(f => f.Name.StartsWith("GUID_")).Select(f => new Guid((string)f.GetValue(null))).ToList();
			// The menu maps each Guid to one position, so two modules may not share one.
			Assert.Equal(guids.Count, guids.Distinct().Count());

			Type[] types;
			try { types = typeof(NestedableFormDescriptionAttribute).Assembly.GetTypes(); }
			catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
			// A tab that names its own Guid (the JPK tab's NameId) is not one of the menu's modules.
			var modules = types.Where(t => t.GetField("NameId") == null)
				.Select(t => (NestedableFormDescriptionAttribute)Attribute.GetCustomAttribute(t, typeof(NestedableFormDescriptionAttribute)))
				.Where(a => a != null).ToList();

			Assert.NotEmpty(modules);
			Assert.All(modules, a => Assert.Contains(a.Guid, guids));
		}

		[Fact]
		public void StockCountEditLink_OpensTheCountForWhoMayEditIt()
		{
			// A user who may edit counts but not delete them.
			var profil = new BaseClasses.Administracja.UserProfile { Id = 2, Nazwa = "magazyn" };
			profil.PluginAccessLevel["USUN_INWENTARYZACJE"] = BaseClasses.Administracja.AccessLevel.None;
			BaseClasses.CCommonSettings.CurrentUserProfile = profil;
			using (var tab = new FormMain.Tabs.Magazyn.FInwentaryzacja())
			{
				var link = (CommonControls.TortazoLinkLabelIcon)typeof(FormMain.Tabs.Magazyn.FInwentaryzacja).GetField("linkEdytujInwentaryzacje", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tab);
				var click = (Delegate)typeof(CommonControls.TortazoLinkLabelIcon).GetField("onClick", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(link);
				Assert.Equal("Więcej informacji / Poprawa", link.LinkText);
				Assert.True(link.Enabled);
				Assert.Equal("linkEdytujInwentaryzacje_LinkClicked", click.Method.Name);
			}
		}
	}
}
