/*
 * One node in a document's element tree. It pairs a data value with its path, its display
 * metadata, its group membership and its validation state, and exposes child elements for
 * navigation. The group properties are settable so that group configs can stamp them onto whole
 * subtrees. Path lookup treats a null from GetElementByName as "not found".
 */
using System;
using System.Collections.Generic;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Config;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel
{
    public interface IElement
    {
        string Path { get; }
        string DisplayPath { get; }
        string Name { get; }
        string XmlName { get;  }
        string DisplayName { get; set; }
        string Description { get; set; }
        int Order { get; set; } 
        object Data { get; set; }
        object DisplayData { get; set; }
        Type DataType { get; }
        bool IsRequired { get; }
        bool IsReadOnly { get; }
        bool IsVisible { get; set; }
        string RegexPattern { get; }
        string XmlDataType { get; }
        int? MinLength { get; }
        int? MaxLength { get; }
        string GroupName { get; set; }
        string GroupDisplayName { get; set; }
        string GroupDescription { get; set; }
        GroupInitialState GroupInitialState { get; set; }
        int GroupOrder { get; set; }
        string ValidationError { get; }
        bool IsValidationErrorVisible { get; }
        bool ShouldValidate();
        IEnumerable<IElement> Elements { get; }
        IEnumerable<IElement> GetDescendants();
        IElement GetElementByName(string name);
        void RefreshData();
    }
}
