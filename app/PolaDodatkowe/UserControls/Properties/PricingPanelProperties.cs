using System.Drawing;

namespace PolaDodatkowe.UserControls.Properties
{
	/// <summary>
	/// Properties of a pricing panel: whether its summary shows and whether it is imported and exported.
	/// </summary>
	public class PricingPanelProperties : IImportExportProperties
	{
		public bool SummaryVisible { get; set; }

		public bool IsImportable { get; set; }

		public bool IsExportable { get; set; }
	}
}
