/*
 * Lets a form take a new custom field definition together with custom fields keyed by string.
 */
using System.Collections.Generic;
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;

namespace PolaDodatkowe.Forms
{
	public interface IRefreshCustomFieldsForm
	{
		void RefreshCustomFields(CustomFieldsDefinition definition, Dictionary<string, CustomField> customFields);
	}
}
