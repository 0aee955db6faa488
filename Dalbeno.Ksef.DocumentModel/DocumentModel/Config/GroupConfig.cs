/*
 * Puts elements of a document into one display group. It copies the group's key, display name,
 * order and initial state onto each chosen element and onto every one of its descendants. Elements
 * are found through the document root, either by a property path or, for collection items, through
 * the collection's item template. The first two add methods also copy the description, reading it
 * at add time, so WithDescription has to be called before them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Extensions;
using Dalbeno.Ksef.DocumentModel.Models;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel.Config
{
    public class GroupConfig<TData>
        where TData : IXmlSchemaInfo
    {
        private readonly string _groupName;
        private readonly string _groupDisplayName;
        private string _groupDescription;
        private readonly int _groupOrder;
        private readonly GroupInitialState _groupInitialState;
        private readonly Document<TData> _root;

        public GroupConfig(string groupDisplayName, int groupOrder, Document<TData> root, GroupInitialState groupInitialState)
        {
            // The "N" format gives 32 hex digits with no hyphens. This per-config key, not the
            // display name, is what identifies the group on each element, so two groups with the
            // same display name stay distinct.
            _groupName = Guid.NewGuid().ToString("N");
            _groupDisplayName = groupDisplayName;
            _groupOrder = groupOrder;
            _root = root;
            _groupInitialState = groupInitialState;
        }

        public GroupConfig<TData> WithDescription(string description)
        {
            _groupDescription = description;
            return this;
        }

        public GroupConfig<TData> WithElementFor<TValue>(Expression<Func<TData, TValue>> path)
        {
            IElement element = _root.ElementFor(path);
            element.GroupName = _groupName;
            element.GroupDisplayName = _groupDisplayName;
            element.GroupOrder = _groupOrder;
            element.GroupInitialState = _groupInitialState;
            
            // A null or empty description leaves any description the element already has
            // untouched.
            if (!string.IsNullOrEmpty(_groupDescription))
            {
                element.GroupDescription = _groupDescription;
            }

            // Descendants get the same group values, so the nested fields of a complex element end
            // up in its group.
            foreach (var child in element.GetDescendants())
            {
                child.GroupName = _groupName;
                child.GroupDisplayName = _groupDisplayName;
                child.GroupOrder = _groupOrder;
                child.GroupInitialState = _groupInitialState;
                if (!string.IsNullOrEmpty(_groupDescription))
                {
                    child.GroupDescription = _groupDescription;
                }
            }

            return this;
        }
        
        /// <summary>
        /// Applies the group to an element the caller already holds, instead of resolving it from
        /// the root by path.
        /// </summary>
        public GroupConfig<TData> WithElement(IElement element)
        {
            element.GroupName = _groupName;
            element.GroupDisplayName = _groupDisplayName;
            element.GroupOrder = _groupOrder;
            element.GroupInitialState = _groupInitialState;

            if (!string.IsNullOrEmpty(_groupDescription))
            {
                element.GroupDescription = _groupDescription;
            }
            

            foreach (var child in element.GetDescendants())
            {
                child.GroupName = _groupName;
                child.GroupDisplayName = _groupDisplayName;
                child.GroupOrder = _groupOrder;
                child.GroupInitialState = _groupInitialState;

                if (!string.IsNullOrEmpty(_groupDescription))
                {
                    child.GroupDescription = _groupDescription;
                }
            }

            return this;
        }

        /// <summary>
        /// Groups a field of a collection's item template. The first path picks the collection and
        /// the second picks a field inside one item, e.g. x =&gt; x.Items with i =&gt; i.Name
        /// resolves the template's Name child.
        /// </summary>
        public GroupConfig<TData> WithElementFor<TItem, TValue>(Expression<Func<TData, IList<TItem>>> collectionPath, Expression<Func<TItem, TValue>> itemPath)
        {
            IElementCollection collectionElement = _root.ElementFor(collectionPath) as IElementCollection;
            
            // Grouping is set on the item template, whose descendants GetColumns later turns into
            // column headers.
            IElement element = collectionElement.GetItemTemplateFor(itemPath);
            element.GroupName = _groupName;
            element.GroupDisplayName = _groupDisplayName;
            element.GroupOrder = _groupOrder;
            element.GroupInitialState = _groupInitialState;

            foreach (var child in element.GetDescendants())
            {
                child.GroupName = _groupName;
                child.GroupDisplayName = _groupDisplayName;
                child.GroupOrder = _groupOrder;
                child.GroupInitialState = _groupInitialState;
            }

            return this;
        }
    }
}
