using CommonClasses.Interfaces;
using CommonControls;
using DevExpress.XtraTab;

internal static class TabControlSearchExtensions {
	/// <summary>
	/// Does nothing unless the selected page is an TortazoTabPage whose nested form implements
	/// ISearchable.
	/// </summary>
	public static void CallSearch(this XtraTabControl inControl) 
	{
		Search(inControl.SelectedTabPage as TortazoTabPage);
	}

	public static void Search(XtraTabPage xtraTab)
	{
		Search(xtraTab as TortazoTabPage);
	}

	public static void Search(TortazoTabPage xtraTab)
	{
		global::CommonClasses.Interfaces.ISearchable searchable;
		if (xtraTab != null)
		{
			searchable = (xtraTab.NestedForm as global::CommonClasses.Interfaces.ISearchable);
			global::CommonClasses.Interfaces.ISearchable searchable2 = searchable;
			if (searchable2 != null)
			{
				searchable2.Search();
			}
		}
	}
}
