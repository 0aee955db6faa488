/*
 * Links one document type name to the archive entry that holds its field definitions.
 */
namespace PolaDodatkowe.Profile.Metadata
{
	public class CustomFieldsProfileData
	{
		public string DocumentType { get; set; }
		public string FileName { get; set; }
	}
}
