using System.Drawing;

namespace PolaDodatkowe.UserControls.Properties
{
	/// <summary>
	/// Properties of a table: whether its caption shows and whether it is imported and exported.
	/// </summary>
	public class TableProperties : IImportExportProperties
	{
		public bool IsCaptionVisible { get; set; }

		public bool IsImportable { get; set; }

		public bool IsExportable { get; set; }
	}
}
