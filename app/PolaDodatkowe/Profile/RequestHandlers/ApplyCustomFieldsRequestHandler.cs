/*
 * Applies a profile's custom-field definitions to each document type except Nieznany, saving every
 * result and refreshing the field cache. A type named in the profile takes its definition and
 * resources from the profile archive. A type absent from the profile gets an empty definition. In
 * both cases the stored nodes are combined with the new ones before saving.
 */
using System.Collections.ObjectModel;
using System.Linq;
using CommonClasses.PolaDodatkowe.Definitions;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using PolaDodatkowe.Extensions;
using PolaDodatkowe.File;
using PolaDodatkowe.Helpers;
using PolaDodatkowe.Models;
using PolaDodatkowe.Profile.Providers;

namespace PolaDodatkowe.Profile.RequestHandlers
{
	public class ApplyCustomFieldsRequestHandler : IApplyProfileRequestHandler
	{
		private IProfileElementReader m_ProfileElementReader;

		public void Handle(ApplyProfileRequest request)
		{
			// A profile without a CustomFields list leaves stored definitions untouched, while an
			// empty list sends every type down the empty-definition path.
			if(request.Description.CustomFields == null)
			{
				return;
			}

			// The reader is kept in a field so ApplyCustomFieldsFromFile can use it, and it is
			// recreated for each request's profile.
			m_ProfileElementReader = ProfileElementsReaderFactory.Create(request.FileName);

			foreach(var documentType in PolaDodatkoweTypDokumentu.GetValues().Where(x => x != PolaDodatkoweTypDokumentu.Nieznany))
			{
				// Names match by exact, case-sensitive comparison; if several entries share a
				// name, only the first is used.
				var profile = request.Description.CustomFields.FirstOrDefault(x => x.DocumentType == documentType.Name);

				if(profile == null)
				{
					ApplyEmptyCustomFields(documentType);
				}
				else
				{
					ApplyCustomFieldsFromFile(documentType, profile.FileName);
				}
			}
		}

		private void ApplyCustomFieldsFromFile(PolaDodatkoweTypDokumentu documentType, string fileName)
		{
			CustomFieldsJson json = m_ProfileElementReader.ReadCustomFieldsDefinition(fileName);
			// The JSON parts are decrypted before parsing; resource definitions and resources come
			// from the same file.
			var newDefinition = CustomFieldsDefinition.FromJson(json.GetDecryptedCustomFields());

			ApplyCustomFields(documentType, newDefinition, json.GetDecryptedResourceDefinitions(), json.GetDecryptedResources());
		}

		private void ApplyEmptyCustomFields(PolaDodatkoweTypDokumentu documentType)
		{
			var newDefinition = new CustomFieldsDefinition();
			// An empty definition with no resources still goes through the same merge and save as
			// an imported one.
			ApplyCustomFields(documentType, newDefinition, new CZasobyDefinicja[0], new CZasob[0]);
		}

		private void ApplyCustomFields(
			  PolaDodatkoweTypDokumentu documentType,
			  CustomFieldsDefinition newDefinition,
			  CZasobyDefinicja[] resourceDefinitions,
			  CZasob[] resources)
		{
			// Order: resources are inserted, the stored and new definitions are converted to
			// nodes, the nodes are combined, then newNodes is written into newDefinition and
			// saved.
			ApplyResources(resourceDefinitions, resources);
			var currentDefinition = GetCurrentCustomFieldsDefinition(documentType);
			var currentNodes = GetCurrentNodes(currentDefinition, documentType);
			var newNodes = CustomFieldsConverter.ConvertToCustomFieldNodeModels(newDefinition, documentType);
			ApplyChanges(currentNodes, newNodes, newDefinition);
			InsertImportedNodes(currentDefinition ?? new CPolaDodatkoweDefinicja { TypDokumentu = documentType }, newDefinition, newNodes);
		}

		private CPolaDodatkoweDefinicja GetCurrentCustomFieldsDefinition(PolaDodatkoweTypDokumentu documentType)
		{
			return PolaDodatkoweDefinicja.WczytajDefinicje(documentType);
		}

		private void ApplyResources(CZasobyDefinicja[] definitions, CZasob[] resources)
		{
			ResourceDefinitionHelper.InsertResources(definitions, resources);
		}

		private void ApplyChanges(ObservableCollection<CustomFieldNodeModel> currentNodes, ObservableCollection<CustomFieldNodeModel> newNodes, CustomFieldsDefinition definition)
		{
			CustomFieldsImportHelper.CombineImportedNodes(currentNodes, newNodes);
			// Data-type changes are handled on the new nodes against the imported definition,
			// after combining.
			newNodes.HandleDataTypeChanges(definition);
		}

		private ObservableCollection<CustomFieldNodeModel> GetCurrentNodes(CPolaDodatkoweDefinicja currentDefinition, PolaDodatkoweTypDokumentu documentType)
		{
			if(currentDefinition != null)
			{
				// The stored JSON content is parsed and converted to nodes so it can take part in
				// the merge.
				return CustomFieldsConverter.ConvertToCustomFieldNodeModels(CustomFieldsDefinition.FromJson(currentDefinition.Zawartosc), documentType);
			}

			return new ObservableCollection<CustomFieldNodeModel>();
		}

		private void InsertImportedNodes(CPolaDodatkoweDefinicja currentDefinition, CustomFieldsDefinition newDefinition, ObservableCollection<CustomFieldNodeModel> nodes)
		{
			// The merged nodes replace newDefinition's tab pages before it is serialized.
			newDefinition.SetTabPages(CustomFieldsConverter.ConvertToCustomFieldsDefinition(nodes));
			// The loaded current definition is reused as the record to save; a type with none
			// stored yet gets a new record, which is inserted.
			currentDefinition.Zawartosc = DefinitionToJsonContent(newDefinition);
			PolaDodatkoweDefinicja.ZapiszDefinicje(currentDefinition);
			CustomFieldsCache.Cache.Refresh();
			CustomFieldsCache.Cache.GridColumnRefresh(currentDefinition.TypDokumentu);
		}

		private string DefinitionToJsonContent(CustomFieldsDefinition definition)
		{
			// A definition with no field controls is stored as an empty string rather than as
			// JSON.
			if(!definition.GetFieldControlInfos().Any())
			{
				return string.Empty;
			}

			return definition.ToJson();
		}
	}
}
