/*
 * Builds a ProfileLoader that reads the named profile from embedded resources and applies it
 * through three handlers. They run in registration order: print templates, then custom fields,
 * then saving the selected profile, so the save step comes after both apply steps.
 */
using PolaDodatkowe.Profile.Providers;
using PolaDodatkowe.Profile.RequestHandlers;

namespace PolaDodatkowe.Profile
{
	public static class ProfileLoaderFactory
	{
		public static ProfileLoader Create(string profileFileName)
		{
			var mediator = new ApplyProfileMediator();
			RegisterHandlers(mediator);
			var profileElementReader = ProfileElementsReaderFactory.Create(profileFileName);

			return new ProfileLoader(profileFileName, mediator, profileElementReader);
		}

		private static void RegisterHandlers(ApplyProfileMediator mediator)
		{
			mediator.RegisterHandler(new ApplyPrintTemplatesRequestHandler());
			mediator.RegisterHandler(new ApplyCustomFieldsRequestHandler());
			mediator.RegisterHandler(new SaveSelectedProfileRequestHandler());
		}
	}
}
