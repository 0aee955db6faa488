/*
 * Creates display groups on a document. Add returns a group config, expanded unless stated
 * otherwise, to which elements are then assigned.
 */
using Dalbeno.Ksef.DocumentModel.Models;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel.Config
{
    public interface IDocumentGroupsConfig<TData>
        where TData : IXmlSchemaInfo
    {
        GroupConfig<TData> Add(string groupDisplayName, int groupOrder, GroupInitialState groupInitialState = GroupInitialState.Expanded);
    }
}
