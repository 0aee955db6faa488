using System.Linq;
using CommonClasses;
using CommonClasses.Enums;
using CommonClasses.Interfaces;
using CommonControls;
using DevExpress.XtraTab;

internal static class TabControlExtensions {
	/// <summary>
	/// Selects the page of the first kind in the path, as FMain.ChangeTab does for its tabs, and hands
	/// the rest of the path and the parameters to that page's form when it is itself an ITabManager.
	/// Does nothing for an empty path or a kind with no page here.
	/// </summary>
	public static void ChangeTab(this XtraTabControl inControl, ETabKind[] path, object parameters)
	{
		if (path == null || path.Length == 0)
			return;
		var guid = TabKindHelper.GetGuidOf(path[0]);
		var page = inControl.TabPages.OfType<TortazoTabPage>().FirstOrDefault(p => p.Guid == guid);
		if (page == null)
			return;
		inControl.SelectedTabPage = page;
		if (page.NestedForm is ITabManager manager && path.Length > 1)
			manager.ChangeTab(parameters, path.Skip(1).ToArray());
	}

	/// <summary>
	/// Does nothing if no tab is selected, the page isn't an TortazoTabPage, or its nested form doesn't
	/// implement INewDocument.
	/// </summary>
	public static void CallNewDocument(this XtraTabControl inControl) 
	{
		CallNewDocument(inControl.SelectedTabPage as TortazoTabPage);
	}

	public static void CallNewDocument(XtraTabPage xtraTab)
	{
		CallNewDocument(xtraTab as TortazoTabPage);
	}

	public static void CallNewDocument(TortazoTabPage xtraTab)
	{
		global::CommonClasses.Interfaces.INewDocument newDocument;
		if (xtraTab != null)
		{
			newDocument = (xtraTab.NestedForm as global::CommonClasses.Interfaces.INewDocument);
			global::CommonClasses.Interfaces.INewDocument newDocument2 = newDocument;
			if (newDocument2 != null)
			{
				newDocument2.CallNewDocument();
			}
		}
	}
}
