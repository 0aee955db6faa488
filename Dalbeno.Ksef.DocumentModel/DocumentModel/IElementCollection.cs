/*
 * Element for a list. Its data is the list itself, its item template describes the shape of one
 * item, and items are added, removed and fetched by index.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel
{
    public interface IElementCollection : IElement
    {
        Type ItemType { get; }
        IList Data { get; }
        IElement ItemElementTemplate { get; }
        IEnumerable<IElement> ItemElements { get; }
        IElement AddNewItemElement();
        void RemoveItemElementAt(int index);
        IElement ItemElementAt(int index);
    }
}
