/*
 * Reads parts of one profile stored as a zip archive in a resource set. The description and
 * custom-field definitions are parsed from JSON, and print templates are returned as raw text.
 * Each read fetches the archive bytes again by the resource key and extracts the named entry.
 */
using System.Resources;

using BaseClasses.Helpers;

using Newtonsoft.Json;

using PolaDodatkowe.File;
using PolaDodatkowe.Profile.Metadata;

namespace PolaDodatkowe.Profile.Providers.FromResources
{
	public class FromResourcesProfileElementReader : IProfileElementReader
	{
		private readonly ResourceManager m_ResourceManager;
		private readonly string m_ResourceKey;

		public FromResourcesProfileElementReader(ResourceManager resourceManager, string resourceKey)
		{
			m_ResourceManager = resourceManager;
			m_ResourceKey = resourceKey;
		}

		public ProfileDescription ReadProfileDescription()
		{
			return JsonConvert.DeserializeObject<ProfileDescription>(UnzipFile(ProfileLoader.ProfileDescriptionFileName));
		}

		public CustomFieldsJson ReadCustomFieldsDefinition(string fileName)
		{
			return JsonConvert.DeserializeObject<CustomFieldsJson>(UnzipFile(fileName));
		}

		public string ReadPrintTemplate(string fileName)
		{
			return UnzipFile(fileName);
		}

		private string UnzipFile(string fileName)
		{
			// A missing key yields null bytes here; a resource that is not a byte array throws on
			// the cast.
			return ZipArchiveHelper.ReadZipEntryToString((byte[])m_ResourceManager.GetObject(m_ResourceKey), m_ResourceKey, fileName);
		}
	}
}
