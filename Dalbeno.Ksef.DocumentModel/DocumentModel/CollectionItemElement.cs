/*
 * Represents one entry of a parent element collection as a node in the document tree, identified
 * by its position Index. Its path, data and type all come from the parent: the name is the
 * bracketed index, Data reads and writes the parent's Data at that index, and DataType is the
 * parent's collection item type. Child elements are built on first use, one per element property
 * of the item type. GetDescendants and RefreshData walk those children depth-first.
 */
namespace Dalbeno.Ksef.DocumentModel.DocumentModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    using Helpers;
    using Config;
    using Extensions;

    public class CollectionItemElement : IElement
    {
        /// <summary>
        /// Built on first use by CreateElementsByName, so the item type is only reflected over once
        /// children are actually requested.
        /// </summary>
        private Lazy<Dictionary<string, IElement>> _elementsByName;

        /// <summary>
        /// Every read of Path, DisplayPath, Data, DataType and the fallback GroupDescription goes
        /// through this parent at the time of access.
        /// </summary>
        private readonly IElementCollection _parent;

        private string _groupName;

        private string _displayName;

        private string _groupDescription;

        private int? _order;

        public CollectionItemElement(IElementCollection parent, int index)
        {
            _parent = parent;
            Index = index;

            // Deferred because building children needs DataType, which in turn needs the parent's
            // type.
            _elementsByName = new Lazy<Dictionary<string, IElement>>(CreateElementsByName);
        }

        /// <summary>
        /// Position in the parent's Data. A negative value makes Name and the Data getter return
        /// null. Changing it moves Name, Path and the Data slot together.
        /// </summary>
        public int Index { get; internal set; }

        /// <summary>
        /// Makes a sibling bound to the same parent at another index and copies the listed group
        /// and display metadata. The clone builds its own child elements on first use instead of
        /// sharing this item's children.
        /// </summary>
        public CollectionItemElement CreateCloneWithIndex(int index)
        {
            return new CollectionItemElement(_parent, index)
                       {
                           Description = Description,
                           DisplayName = DisplayName,
                           GroupDisplayName = GroupDisplayName,
                           GroupName = GroupName,
                           GroupInitialState = GroupInitialState,
                           GroupOrder = GroupOrder,
                           Index = index
                       };
        }

        #region IElement members

        public string Path
        {
            // Example: a parent path of "Items" with Index 2 gives "Items[2]".
            get { return _parent.Path + Name; }
        }

        public string DisplayPath
        {
            get
            {
                return _parent.DisplayPath + " " + DisplayName;
            }
        }

        public string Name
        {
            get
            {
                // A negative index gives no name, so Path is then just the parent's path.
                if (Index >= 0)
                {
                    return string.Format("[{0}]", Index);
                }

                return null;
            }
        }

        public string XmlName { get { return Name; } }

        public string DisplayName
        {
            // Without an explicit display name, the bracketed index is shown.
            get { return _displayName ?? Name; }
            set { _displayName = value; }
        }

        public bool IsVisible { get; set; } = true;

        public string Description { get; set; }

        public object Data
        {
            get
            {
                if (Index >= 0)
                {
                    // Relies on the parent's Data being indexable by integer position.
                    return _parent.Data[Index];
                }

                return null;
            }

            set
            {
                _parent.Data[Index] = value;
            }
        }

        public object DisplayData
        {
            get
            {
                return Data;
            }

            set
            {
                Data = value;
            }
        }

        public Type DataType
        {
            get
            {
                // This item type decides which properties GetElements turns into child elements.
                return _parent.DataType.GetCollectionItemType();
            }
        }

        public bool IsRequired
        {
            get
            {
                return true;
            }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public string RegexPattern
        {
            get { return null; }
        }

        public string XmlDataType
        {
            get { return null; }
        }

        public int? MinLength
        {
            get { return null; }
        }

        public int? MaxLength
        {
            get { return null; }
        }

        public int Order
        {
            get { return _order ?? 0; }
            set { _order = value; }
        }

        public string GroupName
        {
            // Falls back to a group derived from this item's own path when none was set.
            get { return _groupName ?? Path.GroupName(); }
            set { _groupName = value; }
        }

        public string GroupDisplayName { get; set; }

        public int GroupOrder { get; set; }

        public GroupInitialState GroupInitialState { get; set; }

        public string GroupDescription
        {
            // Uses the parent's description unless one was set on this item.
            get { return _groupDescription ?? _parent.GroupDescription; }
            set { _groupDescription = value; }
        }

        public string ValidationError
        {
            get { return null; }
        }

        public bool IsValidationErrorVisible
        {
            get { return true; }
        }

        public bool ShouldValidate()
        {
            return true;
        }

        public IEnumerable<IElement> Elements
        {
            // Copies the values into a new list, which also forces the lazy children to be built.
            get { return ElementsByName.Values.ToList(); }
        }

        public IEnumerable<IElement> GetDescendants()
        {
            // Pre-order walk: each direct child, in dictionary order, is followed by its own
            // descendants sorted by Order.
            foreach (var element in Elements)
            {
                yield return element;

                foreach (var children in element.GetDescendants().OrderBy(e => e.Order))
                {
                    yield return children;
                }
            }
        }

        protected Dictionary<string, IElement> ElementsByName
        {
            get { return _elementsByName.Value; }
        }

        public IElement GetElementByName(string name)
        {
            IElement value;
            // TryGetValue leaves value null for an unknown name, so the method returns null
            // instead of throwing.
            ElementsByName.TryGetValue(name, out value);

            return value;
        }

        public void RefreshData()
        {
            // Refreshes elements at every depth, not only the direct children.
            foreach (var element in GetDescendants())
            {
                element.RefreshData();
            }
        }

        #endregion

        private IEnumerable<IElement> GetElements()
        {
            List<PropertyInfo> propertyInfos = DataType.GetElementProperties();

            foreach (var propertyInfo in propertyInfos)
            {
                // One Element per property, each with this item as its parent.
                yield return new Element(this, propertyInfo);
            }
        }

        public override string ToString()
        {
            return this.Path;
        }

        private Dictionary<string, IElement> CreateElementsByName()
        {
            // ToDictionary throws if two elements share a Name, and that exception surfaces on the
            // first read of ElementsByName.
            return GetElements().ToDictionary(e => e.Name);
        }
    }
}
