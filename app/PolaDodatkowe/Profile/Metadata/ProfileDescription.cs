/*
 * Shape of the description JSON read from each profile archive. CustomFields and PrintTemplates
 * stay null when the JSON omits them; the custom-fields handler checks for that.
 */
using System.Collections.Generic;

namespace PolaDodatkowe.Profile.Metadata
{
	public class ProfileDescription
	{
		public string ProfileName { get; set; }
		public int Version { get; set; }
		public bool IsVisible { get; set; }
		public string DisplayName { get; set; }
		public string ContentDescription { get; set; }
		public List<CustomFieldsProfileData> CustomFields { get; set; }
		public List<PrintTemplatesProfileData> PrintTemplates { get; set; }
	}
}
