using System.Drawing;

namespace PolaDodatkowe.UserControls.Properties
{
	/// <summary>
	/// Properties of a print-template field: its colour, whether it shows on grids and the template chosen by default (null for none).
	/// </summary>
	public class PrintTemplateProperties : IColorProperties, IVisibleOnGridProperties
	{
		public Color? Color { get; set; }

		public int? DefaultPrintTemplate { get; set; }

		/// <summary>
		/// Whether this field's template is the document's default one (at most one field's is).
		/// </summary>
		public bool IsDefaultTemplateForDocument { get; set; }

		private bool? m_LoadedVisibleOnGrid;
		private bool m_VisibleOnGrid;

		/// <summary>
		/// The first value set is the one loaded; VisibleOnGridChanged tells whether a later set
		/// differs from it.
		/// </summary>
		public bool VisibleOnGrid
		{
			get { return m_VisibleOnGrid; }
			set
			{
				if (m_LoadedVisibleOnGrid == null) m_LoadedVisibleOnGrid = value;
				m_VisibleOnGrid = value;
			}
		}

		public bool VisibleOnGridChanged => m_LoadedVisibleOnGrid.HasValue && m_LoadedVisibleOnGrid.Value != m_VisibleOnGrid;
	}
}
