/*
 * Extension methods that expand or collapse rows of a DevExpress grid view: master rows by their
 * collection contents, and group rows by the first data row's initial state.
 */
using DevExpress.XtraGrid.Views.Grid;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Config;

namespace FormEditCommon.KSeF;

public static class GridViewExtensions
{
	public static void ExpandAllMasterRows(this GridView view)
	{
		// Walks data row handles upward from zero and stops at the first invalid one.
		for (int rowHandle = 0; view.IsValidRowHandle(rowHandle); rowHandle++)
		{
			view.ExpandMasterRow(rowHandle);
		}
	}

	public static void ExpandNotEmptyMasterRows(this GridView view)
	{
		for (int rowHandle = 0; view.IsValidRowHandle(rowHandle); rowHandle++)
		{
			// Rows that are not an IElementCollection are left unchanged.
			if (view.GetRow(rowHandle) is IElementCollection collection)
			{
				if (collection.Data.Count > 0)
				{
					view.ExpandMasterRow(rowHandle);
				}
				else
				{
					view.CollapseMasterRow(rowHandle);
				}
			}
		}
	}

	public static void ExpandInitiallyExpandedGroups(this GridView view)
	{
		for (int rowHandle = 0; view.IsValidRowHandle(rowHandle); rowHandle++)
		{
			// Group row handles are negative, so counter 3 checks group handle -3; scanning
			// continues while the same positive number is a valid data row handle.
			int groupRowHandle = -rowHandle;

			if (view.IsGroupRow(groupRowHandle))
			{
				int dataRowHandle = view.GetDataRowHandleByGroupRowHandle(groupRowHandle);

				// The group's state comes from the data row that GetDataRowHandleByGroupRowHandle
				// returns.
				if (view.GetRow(dataRowHandle) is IElement element &&
				    element.GroupInitialState == GroupInitialState.Expanded)
				{
					view.ExpandGroupRow(groupRowHandle);
				}
			}
		}
	}
}
