/*
 * Base user control that gives derived panels a list of column descriptors. The list starts empty
 * and is hidden from the property grid and designer serialization.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace CommonPanels
{
	public class CustomPanelColumnBaseControl : UserControl
	{
		List<CustomPanelColumn> columns;

		public CustomPanelColumnBaseControl()
		{
			Columns = new List<CustomPanelColumn>();
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<CustomPanelColumn> Columns
		{
			get { return columns; }
			set { columns = value; }
		}
	}
}
