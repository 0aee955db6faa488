using CommonClasses.Interfaces;
using CommonControls;
using DevExpress.XtraTab;

internal static class TabControlExtensions {
	/// <summary>
	/// Does nothing if no tab is selected, the page isn't an TortazoTabPage, or its nested form doesn't
	/// implement INewDocument.
	/// </summary>
	public static void CallNewDocument(XtraTabControl inControl) 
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
