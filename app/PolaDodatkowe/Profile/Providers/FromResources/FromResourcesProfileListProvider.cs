/*
 * Lists every profile embedded in the resource set, each with its parsed description. The list is
 * built once, on the first read of Profiles, by enumerating all entries and reading the
 * description entry from each archive. Later reads return the same list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using BaseClasses.Helpers;
using Newtonsoft.Json;
using PolaDodatkowe.Profile.Metadata;

namespace PolaDodatkowe.Profile.Providers.FromResources
{
	public class FromResourcesProfileListProvider : IProfileListProvider
	{
		private readonly ResourceManager m_ResourceManager;
		private readonly Lazy<List<ProfileMetadata>> m_Profiles;

		public List<ProfileMetadata> Profiles => m_Profiles.Value;

		public FromResourcesProfileListProvider(ResourceManager resourceManager)
		{
			m_ResourceManager = resourceManager;
			m_Profiles = new Lazy<List<ProfileMetadata>>(ReadProfileDescriptions);
		}

		private List<ProfileMetadata> ReadProfileDescriptions()
		{
			var result = new List<ProfileMetadata>();

			// createIfNotExists and tryParents are both true, so parent-culture resources are used
			// when the current UI culture has no set of its own.
			using(var resourceSet = m_ResourceManager.GetResourceSet(CultureInfo.CurrentUICulture, true, true))
			{
				foreach(System.Collections.DictionaryEntry resource in resourceSet)
				{
					// Every entry is treated as a profile archive; an entry that is not a byte
					// array is passed on as null.
					var profile = ReadProfileDescription(resource.Key.ToString(), resource.Value as byte[]);
					result.Add(profile);
				}
			}

			return result;
		}

		private ProfileMetadata ReadProfileDescription(string resourceKey, byte[] resource)
		{
			var profile = new ProfileMetadata { FileName = resourceKey };
			var profileDescriptionJson = ZipArchiveHelper.ReadZipEntryToString(resource, resourceKey, ProfileLoader.ProfileDescriptionFileName);
			profile.Description = JsonConvert.DeserializeObject<ProfileDescription>(profileDescriptionJson);

			return profile;
		}
	}
}
