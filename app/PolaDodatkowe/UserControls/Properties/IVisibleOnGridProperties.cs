/*
 * A settable grid visibility flag, plus a read-only report of whether that flag changed.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace PolaDodatkowe.UserControls.Properties
{
	public interface IVisibleOnGridProperties
	{
		bool VisibleOnGrid { get; set; }

		bool VisibleOnGridChanged { get; }
	}
}
