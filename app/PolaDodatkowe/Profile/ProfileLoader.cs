/*
 * Applies one profile in a single synchronous call. Load reads the description through the element
 * reader, then passes it with the profile's resource key to the mediator, whose handlers do the
 * work.
 */
using PolaDodatkowe.Profile.Metadata;
using PolaDodatkowe.Profile.Providers;

namespace PolaDodatkowe.Profile
{
	public class ProfileLoader
	{
		private readonly string _profileFileName;
		private readonly ApplyProfileMediator _mediator;
		private readonly IProfileElementReader _profileElementReader;

		/// <summary>
		/// Name of the description entry inside each profile archive; both resource readers look it
		/// up.
		/// </summary>
		public static string ProfileDescriptionFileName = "profile_description.json";

		public ProfileLoader(string profileFileName, ApplyProfileMediator mediator, IProfileElementReader elementReader)
		{
			_profileFileName = profileFileName;
			_mediator = mediator;
			_profileElementReader = elementReader;
		}

		public void Load()
		{
			var request = new ApplyProfileRequest(_profileFileName, _profileElementReader.ReadProfileDescription());
			_mediator.Handle(request);
		}
	}
}
