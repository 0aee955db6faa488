/*
 * Settable flags that mark whether an item may be imported and whether it may be exported.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace PolaDodatkowe.UserControls.Properties
{
	public interface IImportExportProperties
	{
		bool IsImportable { get; set; }

		bool IsExportable { get; set; }
	}
}
