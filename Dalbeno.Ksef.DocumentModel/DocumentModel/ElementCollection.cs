using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Config;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Extensions;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Metadata;
using Dalbeno.Ksef.DocumentModel.Helpers;
using Dalbeno.Ksef.DocumentModel.Models;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel
{
	/// <summary>
	/// A parent's list of complex items as elements: one CollectionItemElement per item of the
	/// parent's own list, which Data returns, so adding and removing items changes the document.
	/// </summary>
	public class ElementCollection : IElementCollection
	{
		readonly IElement _parent;
		readonly Lazy<List<IElement>> _itemElements;
		string _description;
		string _groupName;
		string _displayName;
		bool? _isVisible;
		string _groupDescription;
		int? _order;

		public ElementCollection(IElement parent, PropertyInfo property)
		{
			_parent = parent;
			Property = property;
			ItemElementTemplate = new CollectionItemElement(this, -1);
			_itemElements = new Lazy<List<IElement>>(() => Enumerable.Range(0, Data.Count).Select(i => (IElement)new CollectionItemElement(this, i)).ToList());
		}

		public PropertyInfo Property { get; }
		public IList Data => (IList)_parent.Data?.Get(Property) ?? new List<object>();
		object IElement.Data
		{
			get { return Data; }
			set { }
		}
		public object DisplayData
		{
			get { return $"Liczba pozycji: {Data.Count}"; }
			set { }
		}
		public Type DataType => Property.PropertyType;
		public Type ItemType => DataType.GetCollectionItemType();
		public string Path => _parent.Path + "." + Name;
		public string DisplayPath => _parent.DisplayPath + " / " + DisplayName;
		public string Name => Property.Name;
		public string XmlName => Property.GetXmlElementName();
		public string DisplayName
		{
			get { return _displayName ?? PropertyDescriptor.Instance.DisplayName(_parent.DataType, Property.Name); }
			set { _displayName = value; }
		}
		public string Description
		{
			get { return _description ?? PropertyDescriptor.Instance.Description(_parent.DataType, Property.Name); }
			set { _description = value; }
		}
		public int Order
		{
			get { return _order ?? PropertyDescriptor.Instance.Order(_parent.DataType, Property.Name); }
			set { _order = value; }
		}
		public bool IsRequired => PropertyDescriptor.Instance.IsRequired(_parent.DataType, Property.Name, _parent.Data);
		public bool IsReadOnly => PropertyDescriptor.Instance.IsReadOnly(_parent.DataType, Property.Name, _parent.Data);
		public bool IsVisible
		{
			get { return _isVisible ?? PropertyDescriptor.Instance.IsVisible(_parent.DataType, Property.Name); }
			set { _isVisible = value; }
		}
		public string RegexPattern => null;
		public string XmlDataType => null;
		public int? MinLength => PropertyDescriptor.Instance.MinLength(_parent.DataType, Property.Name, _parent.Data);
		public int? MaxLength => PropertyDescriptor.Instance.MaxLength(_parent.DataType, Property.Name, _parent.Data);
		public string GroupName
		{
			get { return _groupName ?? Path.GroupName(); }
			set { _groupName = value; }
		}
		public string GroupDisplayName { get; set; }
		public string GroupDescription
		{
			get { return _groupDescription ?? PropertyDescriptor.Instance.Description(_parent.DataType, Property.Name); }
			set { _groupDescription = value; }
		}
		public GroupInitialState GroupInitialState { get; set; }
		public int GroupOrder { get; set; }
		public string ValidationError => PropertyDescriptor.Instance.ValidationError(_parent.DataType, Property.Name, _parent.Data)?.Replace("[" + Name + "]", "[" + DisplayName + "]");
		public bool IsValidationErrorVisible => PropertyDescriptor.Instance.IsValidationErrorVisible(_parent.DataType, Property.Name);
		public bool ShouldValidate() => true;
		public IElement ItemElementTemplate { get; }
		public IEnumerable<IElement> ItemElements => _itemElements.Value;
		public IEnumerable<IElement> Elements => ItemElements;

		public IElement AddNewItemElement()
		{
			var item = Activator.CreateInstance(ItemType);
			item.InitNullObjects();
			var index = Data.Add(item);
			var element = new CollectionItemElement(this, index);
			_itemElements.Value.Add(element);
			(_parent.Data as IUpdateCollectionItemsCount)?.UpdateCollectionItemsCount();
			return element;
		}

		public void RemoveItemElementAt(int index)
		{
			Data.RemoveAt(index);
			_itemElements.Value.RemoveAt(index);
			for (int i = 0; i < _itemElements.Value.Count; i++)
				((CollectionItemElement)_itemElements.Value[i]).Index = i;
			(_parent.Data as IUpdateCollectionItemsCount)?.UpdateCollectionItemsCount();
		}

		public IElement ItemElementAt(int index)
		{
			return index < _itemElements.Value.Count ? _itemElements.Value[index] : null;
		}

		public IEnumerable<IElement> GetDescendants()
		{
			foreach (var itemElement in ItemElements)
			{
				yield return itemElement;
				foreach (var child in itemElement.GetDescendants().OrderBy(e => e.Order))
					yield return child;
			}
		}

		public IElement GetElementByName(string name)
		{
			return ItemElements.FirstOrDefault(x => x.Name == name);
		}

		public void RefreshData()
		{
			// The items are read again from the parent's list, which may have been replaced.
			var count = Data.Count;
			_itemElements.Value.Clear();
			for (int i = 0; i < count; i++)
				_itemElements.Value.Add(new CollectionItemElement(this, i));
		}

		public override string ToString()
		{
			return Path;
		}
	}

	/// <summary>
	/// Boxes one simple value of a list so that it can be edited as an element; see
	/// SimpleTypeWrapperElementCollection.
	/// </summary>
	public class SimpleTypeWrapper<T> : ISimpleTypeWrapper
	{
		T _value;

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		public T Value
		{
			get { return _value; }
			set
			{
				_value = value;
				PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Value"));
			}
		}

		object ISimpleTypeWrapper.Value
		{
			get { return Value; }
			set { Value = value == null ? default(T) : (T)value; }
		}
	}
}
