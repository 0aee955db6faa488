/*
 * Creates the element reader for one profile. The embedded ProfileResources set is its only
 * source, and the profile's file name serves as the resource key.
 */
using PolaDodatkowe.Profile.Providers.FromResources;

using System.Resources;

namespace PolaDodatkowe.Profile.Providers
{
	public static class ProfileElementsReaderFactory
	{
		public static IProfileElementReader Create(string profileFileName)
		{
			return CreateFromResourcesProfileListProvider(profileFileName);
		}

		private static FromResourcesProfileElementReader CreateFromResourcesProfileListProvider(string profileFileName)
		{
			return new FromResourcesProfileElementReader(new ResourceManager(typeof(ProfileResources)), profileFileName);
		}
	}
}
