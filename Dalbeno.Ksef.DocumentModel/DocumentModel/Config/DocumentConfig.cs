using System;
using System.Linq.Expressions;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Config;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Extensions;
using Dalbeno.Ksef.DocumentModel.Models;

namespace DokumentyKSeF
{
    /// <summary>
    /// The configurator behind document.Element() and document.Groups(): selects an element of
    /// the document by a lambda path, or opens a group that elements are put in.
    /// </summary>
    public class DocumentConfig<TData> : IDocumentDescendantsConfig<TData>, IDocumentGroupsConfig<TData>
        where TData : IXmlSchemaInfo
    {
        private readonly Document<TData> _root;

        public DocumentConfig(Document<TData> root)
        {
            _root = root;
        }

        public ElementConfig<TData> For<TValue>(Expression<Func<TData, TValue>> path)
        {
            return new ElementConfig<TData>(_root.ElementFor(path));
        }

        public GroupConfig<TData> Add(string groupDisplayName, int groupOrder, GroupInitialState groupInitialState = GroupInitialState.Expanded)
        {
            return new GroupConfig<TData>(groupDisplayName, groupOrder, _root, groupInitialState);
        }
    }
}
