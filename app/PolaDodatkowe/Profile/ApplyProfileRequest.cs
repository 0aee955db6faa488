/*
 * Immutable pair of the profile's resource key and its parsed description, passed unchanged to
 * each handler.
 */
namespace PolaDodatkowe.Profile
{
	using Metadata;

	public class ApplyProfileRequest
	{
		public string FileName { get; }
		public ProfileDescription Description { get; }

		public ApplyProfileRequest(string fileName, ProfileDescription description)
		{
			FileName = fileName;
			Description = description;
		}
	}
}
