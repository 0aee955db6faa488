/*
 * Plain holder for one column's header text, width and X position, all mutable and starting empty
 * or zero.
 */
using System;

namespace CommonPanels
{
	public class CustomPanelColumn
	{
		String headerName = "";
		Int32 width = 0;
		Int32 x = 0;

		public CustomPanelColumn()
		{ }

		public String HeaderName
		{
			set { this.headerName = value; }
			get { return this.headerName; }
		}

		public Int32 Width
		{
			set { this.width = value; }
			get { return this.width; }
		}

		public Int32 X
		{
			set { this.x = value; }
			get { return this.x; }
		}
	}
}
