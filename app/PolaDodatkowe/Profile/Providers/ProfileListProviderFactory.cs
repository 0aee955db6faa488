/*
 * Creates the profile list provider over a new ResourceManager for the embedded ProfileResources
 * set; each returned provider builds its own list on first use.
 */
using PolaDodatkowe.Profile.Providers.FromResources;

using System.Resources;

namespace PolaDodatkowe.Profile.Providers
{
	public static class ProfileListProviderFactory
	{
		public static IProfileListProvider Create()
		{
			return CreateFromResourcesProfileListProvider();
		}

		private static FromResourcesProfileListProvider CreateFromResourcesProfileListProvider()
		{
			return new FromResourcesProfileListProvider(new ResourceManager(typeof(ProfileResources)));
		}
	}
}
