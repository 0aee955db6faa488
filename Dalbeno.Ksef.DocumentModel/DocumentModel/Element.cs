/*
 * Exposes one property of a parent element's data object as a node in a tree of elements. Labels,
 * order, visibility and validation rules come from PropertyDescriptor, looked up by the parent's
 * data type and this property's name, and settable overrides take precedence where they exist.
 * Values are read and written through the parent's Data, so a node stores no value of its own and
 * is empty whenever its parent has no data. Child nodes are built once, on first use, from the
 * property type's element properties, and collection properties become collection elements instead
 * of plain nodes.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel.Config;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Extensions;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Metadata;
using System;
using System.Collections.Generic;
using System.Linq;
using Dalbeno.Ksef.DocumentModel.Helpers;
using System.Reflection;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel
{
    public class Element : IElement
    {
        /// <summary>
        /// Filled on first access to ElementsByName and keyed by property name, so two children
        /// with the same Name would make ToDictionary throw.
        /// </summary>
        private Lazy<Dictionary<string, IElement>> _elementsByName;
        private readonly PropertyInfo _property;
        private readonly IElement _parent;
        private string _description;
        private string _groupName;
        private string _groupDisplayName;
        private string _displayName;
        /// <summary>
        /// Nullable overrides: while null, the matching getter falls back to PropertyDescriptor.
        /// </summary>
        private bool? _isVisible;
        private string _groupDescription;
        private int? _order;

        public string Path
        {
            // Built from the parent's path, so a parent path "Root" and a property "Amount" give
            // "Root.Amount".
            get { return _parent.Path + "." + Name; }
        }

        public string DisplayPath
        {
            get { return _parent.DisplayPath + " / " + DisplayName; }
        }

        public string Name
        {
            get { return _property.Name; }
        }

        public string XmlName
        {
            get
            {
                // A property serialized as XML text has no element of its own, so it reports the
                // parent's XML name.
                return _property.IsXmlText() ? _parent.XmlName : _property.GetXmlElementName();
            }
        }

        public string DisplayName
        {
            get { return _displayName ?? PropertyDescriptor.Instance.DisplayName(_parent.DataType, _property.Name); }
            set { _displayName = value; }
        }

        public string Description
        {
            get { return _description ?? PropertyDescriptor.Instance.Description(_parent.DataType, _property.Name); }
            set { _description = value; }
        }

        public int Order
        {
            get { return _order ?? PropertyDescriptor.Instance.Order(_parent.DataType, _property.Name); }
            set { _order = value; }
        }

        public Type DataType
        {
            get
            {
                return _property.PropertyType;
            }
        }

        public object Data
        {
            get
            {
                var parentData = _parent.Data;
                if (parentData == null)
                    return null;

                return parentData.Get(_property);
            }
            set
            {
                // DateTime.MinValue written to a nullable DateTime property is stored as null, so
                // the default date reads back as no value.
                if (DataType == typeof(DateTime?) && DateTime.MinValue.Equals(value))
                    value = null;

                var parentData = _parent.Data;
                // Writes are dropped when the parent has no data object to hold them.
                if (parentData == null)
                    return;

                parentData.Set(_property, value);
            }
        }

        public object DisplayData
        {
            get { return Data; }
            set { Data = value; }
        }

        public bool IsRequired
        {
            get
            {
                // The parent's current data is passed, so the answer can change as sibling values
                // change.
                return PropertyDescriptor.Instance.IsRequired(_parent.DataType, _property.Name, _parent.Data);
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return PropertyDescriptor.Instance.IsReadOnly(_parent.DataType, _property.Name, _parent.Data);
            }
        }

        public bool IsVisible
        {
            get { return _isVisible ?? PropertyDescriptor.Instance.IsVisible(_parent.DataType, _property.Name); }
            set { _isVisible = value; }
        }

        public string RegexPattern
        {
            get
            {
                return PropertyDescriptor.Instance.RegexPattern(_parent.DataType, _property.Name, _parent.Data);
            }
        }

        public string XmlDataType
        {
            get
            {
                return PropertyDescriptor.Instance.XmlDataType(_parent.DataType, _property.Name, _parent.Data);
            }
        }

        public int? MinLength
        {
            get
            {
                return PropertyDescriptor.Instance.MinLength(_parent.DataType, _property.Name, _parent.Data);
            }
        }

        public int? MaxLength
        {
            get
            {
                return PropertyDescriptor.Instance.MaxLength(_parent.DataType, _property.Name, _parent.Data);
            }
        }

        public EnumValueInfo[] EnumValues
        {
            get { return PropertyDescriptor.Instance.EnumValues(_parent.DataType, _property.Name, _parent.Data); }
        }

        public string GroupName
        {
            // Without an override the group is derived from Path, so nodes whose paths share a
            // group segment fall into the same group.
            get { return _groupName ?? Path.GroupName(); }
            set { _groupName = value; }
        }

        public string GroupDisplayName
        {
            get { 
                if (_groupDisplayName != null)
                    return _groupDisplayName;

                // Falls back to GroupName, which itself may be derived from Path.
                return GroupName;
            }
            set { _groupDisplayName = value; }
        }

        public string GroupDescription
        {
            // Without an override the group is described by the parent's description.
            get { return _groupDescription ?? _parent.Description; }
            set { _groupDescription = value; }
        }

        public int GroupOrder { get; set; }

        public GroupInitialState GroupInitialState { get; set; }


        public string ValidationError
        {
            get
            {
                return GetValidationError();
            }
        }

        public bool IsValidationErrorVisible
        {
            get
            {
                return PropertyDescriptor.Instance.IsValidationErrorVisible(_parent.DataType, _property.Name);
            }
        }

        public IEnumerable<IElement> Elements
        {
            // Copied into a new list on every call, so callers get a snapshot rather than the live
            // dictionary values.
            get { return ElementsByName.Values.ToList(); }
        }

        protected Dictionary<string, IElement> ElementsByName
        {
            get { return _elementsByName.Value; }
        }

        /// <summary>
        /// Nothing is read from the data here; the child dictionary is only set up to be created on
        /// first use.
        /// </summary>
        public Element(IElement parent, PropertyInfo property)
        {
            _parent = parent;
            _property = property;
            _elementsByName = new Lazy<Dictionary<string, IElement>>(CreateElementsByName);
        }

        /// <summary>
        /// Lazy (Yield)
        /// </summary>
        public IEnumerable<IElement> GetDescendants()
        {
            // Depth-first: each direct child comes out in dictionary order, followed by all of its
            // descendants sorted by Order as one flat, stable sequence, so nodes of different
            // depths can interleave by Order.
            foreach (var element in Elements)
            {
                yield return element;
                foreach (var item in element.GetDescendants().OrderBy(e => e.Order))
                    yield return item;
            }
        }

        public IElement GetElementByName(string name)
        {
            IElement element;
            // An unknown name leaves element at its default, so the method returns null rather
            // than throwing.
            ElementsByName.TryGetValue(name, out element);
            return element;
        }

        public void RefreshData()
        {
            // Walks every descendant, not just direct children, calling RefreshData on each.
            foreach(var e in this.GetDescendants())
            {
                e.RefreshData();
            }
        }

        public override string ToString()
        {
            return Path;
        }

        /// <summary>
        /// Eager
        /// </summary>
        private Dictionary<string, IElement> CreateElementsByName()
        {
            // ToDictionary enumerates the lazy child sequence in full, so all direct children are
            // created together.
            return this.GetChildElements().ToDictionary(e => e.Name);
        }

        /// <summary>
        /// Lazy
        /// </summary>
        private IEnumerable<IElement> GetChildElements()
        {
            // Collection and simple types produce no child nodes from their properties.
            if (DataType.IsCollection())
                yield break;

            if (DataType.IsSimple())
                yield break;

            foreach (var property in DataType.GetElementProperties())
            {
                if (property.PropertyType.IsCollection())
                {
                    // A collection of simple items, such as strings, gets a wrapper collection; a
                    // collection of complex items gets an ElementCollection.
                    if (property.PropertyType.GetCollectionItemType().IsSimple())
                        yield return new SimpleTypeWrapperElementCollection(this, property);
                    else
                        yield return new ElementCollection(this, property);
                }
                else
                {
                    yield return new Element(this, property);
                }
            }
        }

        private string GetValidationError()
                {
            // The descriptor's message names the property as "[Name]", which is swapped for the
            // display label, e.g. "[Amount]" becomes "[Net amount]"; null means nothing to check.
            return ShouldValidate()
                ? PropertyDescriptor.Instance.ValidationError(_parent.DataType, _property.Name, _parent.Data).Replace("[" + Name + "]", "[" + DisplayName + "]")
                : null;
        }

        public bool ShouldValidate()
        {
            // A filled-in value is always validated.
            if (!Data.IsEmpty())
                return true;

            // An empty optional value is never validated.
            if (!IsRequired)
                return false;

            // An empty required value is validated only if the parent is, so a required field
            // inside an empty optional parent is not reported.
            return _parent.ShouldValidate();
        }
    }
}
