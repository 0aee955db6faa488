/*
 * Shows a parent object's list of simple values, such as a List<string>, as a collection element
 * whose items are SimpleTypeWrapper<T> objects, so each value can be edited as its own item
 * element. Three lists are kept index-aligned: _wrappers, the parent's live list (UnwrappedData)
 * and the lazily built item elements. Adding and removing touch all three, and each wrapper's
 * Value change is written back into the parent's list. Display metadata comes from
 * PropertyDescriptor.Instance, keyed by the parent's DataType and this property's name, unless a
 * setter has stored an override.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Extensions;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Metadata;
using Dalbeno.Ksef.DocumentModel.Helpers;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Config;
using Dalbeno.Ksef.DocumentModel.Models;
using PropertyDescriptor = Dalbeno.Ksef.DocumentModel.DocumentModel.Metadata.PropertyDescriptor;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel
{
	public class SimpleTypeWrapperElementCollection : IElementCollection
	{
		readonly IElement _parent;
		/// <summary>
		/// Built from Data.Count on first access; afterwards add and remove edit this cached list
		/// in place instead of rebuilding it.
		/// </summary>
		Lazy<List<IElement>> _itemElements;
		readonly List<ISimpleTypeWrapper> _wrappers;
		string _description;
		string _groupName;
		string _displayName;
		bool? _isVisible;
		string _groupDescription;
		int? _order;

		public PropertyInfo Property { get; }
		public IList Data
		{
			get { return _wrappers; }
		}
		public IList UnwrappedData
		{
			// Read from the parent's data on every access, so writes through it land directly in
			// the model's list.
			get { return (IList)_parent.Data.Get(Property); }
		}
		object IElement.Data
		{
			get { return Data; }
			set { }
		}
		public object DisplayData
		{
			// Shows the wrapper count, e.g. "Liczba pozycji: 3" for three items.
			get { return $"Liczba pozycji: {Data.Count}"; }
			set { }
		}
		public Type DataType
		{
			// For a List<string> property, ItemType is SimpleTypeWrapper<string> and this becomes
			// List<SimpleTypeWrapper<string>>.
			get { return typeof(List<>).MakeGenericType(ItemType); }
		}
		public Type UnwrappedDataType
		{
			get { return Property.PropertyType; }
		}
		public Type ItemType
		{
			get { return typeof(SimpleTypeWrapper<>).MakeGenericType(UnwrappedItemType); }
		}
		public Type UnwrappedItemType
		{
			get { return UnwrappedDataType.GetCollectionItemType(); }
		}
		public string Description
		{
			get { return _description ?? _parent.Description; }
			set { _description = value; }
		}
		public bool IsRequired
		{
			get { return true; }
		}
		public bool IsReadOnly
		{
			get { return true; }
		}
		public bool IsVisible
		{
			get { return _isVisible ?? PropertyDescriptor.Instance.IsVisible(_parent.DataType, Property.Name); }
			set { _isVisible = value; }
		}
		public string RegexPattern
		{
			get { return _parent.RegexPattern; }
		}
		public string XmlDataType
		{
			get { return _parent.XmlDataType; }
		}
		public int? MinLength
		{
			get { return _parent.MinLength; }
		}
		public int? MaxLength
		{
			get { return _parent.MaxLength; }
		}
		public int Order
		{
			get { return _order ?? 0; }
			set { _order = value; }
		}
		public string GroupName
		{
			// Without an explicit value, the group name is derived from Path.
			get { return _groupName ?? Path.GroupName(); }
			set { _groupName = value; }
		}
		public string GroupDisplayName
		{
			get; set;
		}
		public int GroupOrder
		{
			get; set;
		}
		public GroupInitialState GroupInitialState
		{
			get; set;
		}
		public string GroupDescription
		{
			get { return _groupDescription ?? PropertyDescriptor.Instance.Description(_parent.DataType, Property.Name); }
			set { _groupDescription = value; }
		}
		public string ValidationError
		{
			get { return GetValidationError(); }
		}
		public bool IsValidationErrorVisible
		{
			get { return PropertyDescriptor.Instance.IsValidationErrorVisible(_parent.DataType, Property.Name); }
		}
		public IEnumerable<IElement> Elements
		{
			get { return ItemElements; }
		}
		public string Path
		{
			get { return _parent.Path + "." + Name; }
		}
		public string DisplayPath
		{
			get { return _parent.DisplayPath + " / " + DisplayName; }
		}
		public string Name
		{
			get { return Property.Name; }
		}
		public string XmlName
		{
			// A property marked as XML text has no element of its own, so it takes the parent's
			// XML name.
			get { return !Property.IsXmlText() ? Property.GetXmlElementName() : _parent.XmlName; }
		}
		public string DisplayName
		{
			get { return _displayName ?? PropertyDescriptor.Instance.DisplayName(_parent.DataType, Property.Name); }
			set { _displayName = value; }
		}
		public IElement ItemElementTemplate { get; }
		public IEnumerable<IElement> ItemElements
		{
			get { return _itemElements.Value; }
		}

		public SimpleTypeWrapperElementCollection(IElement parent, PropertyInfo property)
		{
			_parent = parent;
			Property = property;
			// The template uses index -1, outside every real position, so it points at no actual
			// item.
			ItemElementTemplate = GetItemElementTemplate();
			// Deferred so that item elements are only created when something first asks for them.
			_itemElements = new Lazy<List<IElement>>(() => GetElements().ToList());

			_wrappers = new List<ISimpleTypeWrapper>();
			foreach (var element in UnwrappedData)
			{
				var wrapper = (ISimpleTypeWrapper)Activator.CreateInstance(ItemType);
				wrapper.Value = element;
				_wrappers.Add(wrapper);
				// The index is found by reference at each change, not captured here, because
				// removals shift positions: with wrappers [A, B, C], after A is removed an edit of
				// C writes to index 1.
				wrapper.PropertyChanged += (sender, args) =>
				{
					if (args.PropertyName == "Value")
					{
						UnwrappedData[_wrappers.FindIndex(w => ReferenceEquals(w, wrapper))] = wrapper.Value;
					}
				};
			}
		}

		public IElement AddNewItemElement()
		{
			var wrapper = (ISimpleTypeWrapper)Activator.CreateInstance(ItemType);
			// Forces the lazy list to be built before the new wrapper is added; if it were built
			// afterwards, it would already hold an element for the new wrapper, and the Add below
			// would duplicate it.
			var itemElements = _itemElements.Value;
			_wrappers.Add(wrapper);
			// IList.Add returns the new item's position, which matches the wrapper's index in
			// _wrappers as long as the lists are aligned.
			var newIndex = UnwrappedData.Add(wrapper.Value);
			// Copies every edit of the wrapper's Value back into the parent's list at the wrapper's
			// current index.
			wrapper.PropertyChanged += (sender, args) =>
			{
				if (args.PropertyName == "Value")
				{
					UnwrappedData[_wrappers.FindIndex(w => ReferenceEquals(w, wrapper))] = wrapper.Value;
				}
			};
			var element = new CollectionItemElement(this, newIndex);
			itemElements.Add(element);

			// Ponieważ Lazy<T> cachuje wartość, jeśli Elements nie zostaną na nowo stworzone, wtedy zmiana nie będzie odwzorowana w
			// modelu podrzędnym (nie będzie błędu ani komunikatu o konieczności uzupełnienia zawartości pustej kolekcji)
			var updateCollectionItemsCountElement = _parent.Data as IUpdateCollectionItemsCount;
			// Only parents whose data implements IUpdateCollectionItemsCount are told about the
			// new count.
			if (updateCollectionItemsCountElement != null)
			{
				updateCollectionItemsCountElement.UpdateCollectionItemsCount();
			}

			return element;
		}

		public void RemoveItemElementAt(int index)
		{
			// Data is _wrappers, so the same index is removed from the wrappers, the model's list
			// and the item elements, and the lists stay aligned. The loop below then renumbers
			// every element, e.g. removing index 1 from [0, 1, 2] leaves indexes 0 and 1.
			Data.RemoveAt(index);
			UnwrappedData.RemoveAt(index);
			_itemElements.Value.RemoveAt(index);
			// update index in next item elements
			for (int i = 0; i < _itemElements.Value.Count; i++)
			{
				((CollectionItemElement)_itemElements.Value[i]).Index = i;
			}
		}

		public IElement ItemElementAt(int index)
		{
			// An index past the end gives null; a negative index reaches the List indexer and
			// throws.
			return index < _itemElements.Value.Count ? _itemElements.Value[index] : null;
		}

		public IEnumerable<IElement> GetDescendants()
		{
			// Depth first: each item comes before its own descendants, which are sorted by Order;
			// the collection itself is not yielded.
			foreach (var itemElement in ItemElements)
			{
				yield return itemElement;

				foreach (var child in itemElement.GetDescendants().OrderBy(e => e.Order))
					yield return child;
			}
		}

		public IElement GetElementByName(string name)
		{
			// Returns the first item element with that name, or null if none has it.
			return ItemElements.FirstOrDefault(x => x.Name == name);
		}

		public void RefreshData()
		{
			// Refreshes the descendant elements only; the wrappers are not rebuilt from
			// UnwrappedData.
			foreach (var element in GetDescendants())
				element.RefreshData();
		}

		public override string ToString()
		{
			return Path;
		}

		IEnumerable<IElement> GetElements()
		{
			// One element per wrapper, bound by position.
			for (var i = 0; i < Data.Count; i++)
			{
				yield return new CollectionItemElement(this, i);
			}
		}

		IElement GetItemElementTemplate()
		{
			return new CollectionItemElement(this, -1);
		}

		string GetValidationError()
		{
			if (ShouldValidate())
			{
				// The descriptor's message names the raw property in brackets, and that text is
				// swapped for the display name, turning "[Name]" into "[DisplayName]".
				return PropertyDescriptor.Instance.ValidationError(_parent.DataType, Property.Name, _parent.Data).Replace("[" + Name + "]", "[" + DisplayName + "]");
			}
			return null;
		}

		/// <summary>
		/// Always true, so GetValidationError always asks the descriptor.
		/// </summary>
		public bool ShouldValidate()
		{
			return true;
		}
	}
}
