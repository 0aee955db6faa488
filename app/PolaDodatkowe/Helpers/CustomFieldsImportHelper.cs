/*
 * Merges an imported custom-field node list into the former one. Imported nodes take the name,
 * data type and resource guid of the visible former node with the same OriginId. Former field
 * nodes whose name no imported node has are marked hidden and appended to the imported list, which
 * is changed in place.
 */
using PolaDodatkowe.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PolaDodatkowe.Helpers
{
    public static class CustomFieldsImportHelper
    {
        public static void CombineImportedNodes(IList<CustomFieldNodeModel> formerNodes, IList<CustomFieldNodeModel> importedNodes)
        {
            foreach (var node in importedNodes)
            {
                // Merging runs first so that imported nodes already carry the former names when
                // HideRemovedNodes matches nodes by Name.
                MergeByOrigin(node, formerNodes);
            }

            HideRemovedNodes(formerNodes, importedNodes);
        }

        private static void MergeByOrigin(CustomFieldNodeModel node, IList<CustomFieldNodeModel> formerNodes)
        {
            if (node.OriginId == null)
            {
                return;
            }

            CustomFieldNodeModel former;

            try
            {
                // SingleOrDefault throws if more than one visible former node shares the OriginId,
                // and that error is rethrown with a clearer message.
                former = formerNodes.SingleOrDefault(x => x.OriginId == node.OriginId && x.IsVisible);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException("Import data contains more than one visible field with the same OriginId", e);
            }

            if (former is null)
            {
                return;
            }

            node.Name = former.Name;
            node.StoredDataType = former.DataType;
            node.StoredResourceDefinitionGuid = former.StoredResourceDefinitionGuid;
        }

        private static void HideRemovedNodes(IList<CustomFieldNodeModel> formerNodes, IList<CustomFieldNodeModel> importedNodes)
        {
            // Tab pages and separators are never hidden here. The query is deferred, so IsVisible
            // is set as the foreach runs, and each name test also sees nodes appended in earlier
            // iterations.
            var removedNodes = formerNodes
                .Where(x => x.ControlType != CustomFieldControlType.TabPage && x.ControlType != CustomFieldControlType.Separator)
                .Where(x => importedNodes.All(n => n.Name != x.Name))
                .Select(x =>
                {
                    x.IsVisible = false;

                    return x;
                });

            foreach (var node in removedNodes)
            {
                // Parent is null when no former node has the node's ParentId, and AddParent then
                // does nothing.
                var parent = formerNodes.FirstOrDefault(x => x.Id == node.ParentId);
                AddParent(importedNodes, parent);
                importedNodes.Add(node);
            }
        }

        private static void AddParent(IList<CustomFieldNodeModel> importedNodes, CustomFieldNodeModel parent)
        {
            if (parent == null)
            {
                return;
            }

            // The parent is added only if no imported node already has its name, so several hidden
            // children share one parent entry.
            if (importedNodes.Any(x => x.Name == parent.Name))
            {
                return;
            }

            // The copy keeps the parent's Id so the hidden child's ParentId still points to it,
            // and it is added as a hidden top-level tab page.
            importedNodes.Add(new CustomFieldNodeModel(parent.DocumentType)
            {
                Id = parent.Id,
                ControlType = CustomFieldControlType.TabPage,
                ParentId = Guid.Empty,
                Name = parent.Name,
                IsVisible = false,
            });
        }
    }
}
