/*
 * Reads a profile's parts: its description, plus custom field definitions and print templates,
 * each by file name.
 */
using PolaDodatkowe.File;
using PolaDodatkowe.Profile.Metadata;

namespace PolaDodatkowe.Profile.Providers
{
	public interface IProfileElementReader
	{
		ProfileDescription ReadProfileDescription();

		CustomFieldsJson ReadCustomFieldsDefinition(string fileName);

		string ReadPrintTemplate(string fileName);
	}
}
