using System.Drawing;

namespace PolaDodatkowe.UserControls.Properties
{
	/// <summary>
	/// Properties of an image field: whether it shows on grids and whether it is imported and exported (no colour).
	/// </summary>
	public class ImageProperties : IVisibleOnGridProperties, IImportExportProperties
	{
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

		public bool IsImportable { get; set; }

		public bool IsExportable { get; set; }
	}
}
