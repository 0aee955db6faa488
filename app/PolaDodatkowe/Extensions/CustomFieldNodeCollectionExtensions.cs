/*
 * For every node whose data type or resource has changed, this inserts a new visible copy directly
 * before it, with a freshly generated name. The original node is then hidden, and its stored data
 * type and resource are restored.
 */
using CommonClasses.PolaDodatkowe.Definitions;
using PolaDodatkowe.Models;
using System.Collections.ObjectModel;
using System.Linq;

namespace PolaDodatkowe.Extensions
{
    public static class CustomFieldNodeCollectionExtensions
    {
        public static void HandleDataTypeChanges(this Collection<CustomFieldNodeModel> nodes, CustomFieldsDefinition definition)
        {
            // The query is turned into a list first because the loop inserts into nodes.
            // Enumerating the lazy query over a collection that is being modified would throw.
            var dataTypeChanged = nodes.Where(x => x.IsDataTypeChanged || x.IsResourceChanged).ToList();

            foreach (var node in dataTypeChanged)
            {
                CustomFieldNodeModel newModel = new CustomFieldNodeModel(node.DocumentType)
                {
                    ParentId = node.ParentId,
                    Description = node.Description,
                    Name = definition.GenerateNextName(),
                    OriginId = node.OriginId,
                    DataType = node.DataType,
                    ControlType = node.ControlType,
                    ResourceDefinitionGuid = node.ResourceDefinitionGuid,
                    IsVisible = true,
                    Properties = node.Properties
                };

                node.IsVisible = false;
                // StoredDataType is nullable, and .Value throws if it is empty, so every changed
                // node must already hold a stored type.
                node.DataType = node.StoredDataType.Value;
                node.ResourceDefinitionGuid = node.StoredResourceDefinitionGuid;

                // Inserting at the original's index puts the copy just before it and pushes the
                // original down one place.
                int index = nodes.IndexOf(node);

                nodes.Insert(index, newModel);
            }
        }
    }
}
