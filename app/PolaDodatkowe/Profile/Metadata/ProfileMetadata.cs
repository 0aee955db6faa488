/*
 * Pairs a profile's resource key with its description; reading DisplayName needs Description to be
 * set.
 */
namespace PolaDodatkowe.Profile.Metadata
{
	public class ProfileMetadata
	{
		public string DisplayName => Description.DisplayName;
		public string FileName { get; set; }
		public ProfileDescription Description { get; set; }
	}
}
