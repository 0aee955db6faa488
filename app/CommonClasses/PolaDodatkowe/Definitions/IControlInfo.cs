/*
 * Describes the tree of custom-field controls stored as JSON. Each node reports its Type string,
 * its identity and visibility fields, its import and export actions, and its children. Controls
 * that can be printed add IsPrintable through IFieldControlInfo.
 */
using CommonClasses.PolaDodatkowe.Consts;
using CommonClasses.PolaDodatkowe.Enums;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;

namespace CommonClasses.PolaDodatkowe.Definitions
{
    /// <summary>
    /// JsonSubtypes reads the Type property of each JSON object and builds the class registered for
    /// that string. All twelve ControlInfoTypes constants are registered here, one per class.
    /// </summary>
    [JsonConverter(typeof(JsonSubTypes.JsonSubtypes), nameof(Type))]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(PricingPanelInfo), ControlInfoTypes.PricingPanelInfo)]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(TableInfo), ControlInfoTypes.TableInfo)]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(ImageInfo), ControlInfoTypes.ImageInfo)]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(TabControlInfo), ControlInfoTypes.TabControlInfo)]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(TabPageInfo), ControlInfoTypes.TabPageInfo)]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(EditorInfo), ControlInfoTypes.EditorInfo)]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(EmailInfo), ControlInfoTypes.EmailInfo)]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(ReferenceInfo), ControlInfoTypes.ReferenceInfo)]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(AttachmentInfo), ControlInfoTypes.AttachmentInfo)]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(ResourceInfo), ControlInfoTypes.ResourceInfo)]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(SeparatorInfo), ControlInfoTypes.SeparatorInfo)]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(FileLinkInfo), ControlInfoTypes.FileLinkInfo)]
    public interface IControlInfo
    {
        /// <summary>
        /// This property is get-only, so an implementer must return the constant registered for its
        /// own class; otherwise its JSON would not be read back as the same class.
        /// </summary>
        string Type { get; }
        Guid? OriginId { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        bool IsVisible { get; set; }
        bool ExceedsLimitations { get; set; }
        ImportAction ImportAction { get; }
        ExportAction ExportAction { get; }
        List<IControlInfo> GetChildren();
        List<IControlInfo> GetDescendants();
    }

    public interface IFieldControlInfo : IControlInfo
    {
        bool IsPrintable { get; }
    }
}
