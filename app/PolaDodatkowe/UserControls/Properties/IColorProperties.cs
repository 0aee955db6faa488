/*
 * Exposes an optional color, where null means that no color is set.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace PolaDodatkowe.UserControls.Properties
{
	public interface IColorProperties
	{
		Color? Color { get; }
	}
}
