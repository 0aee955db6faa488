namespace CommonClasses.Zasoby
{
    /// <summary>
    /// One property of a resource definition: Name is the key of the value in each stored value's
    /// JSON, Label is what the user sees and edits.
    /// </summary>
    public class ResourcePropertyModel
    {
        public ResourcePropertyModel(string name, ResourcePropertyType type)
        {
            Name = name;
            Label = name;
            Type = type;
        }

        public string Name { get; set; }
        public string Label { get; set; }
        public ResourcePropertyType Type { get; set; }
        /// <summary>
        /// The value description shows "Label: value" instead of the bare value.
        /// </summary>
        public bool DisplayLabel { get; set; }
        /// <summary>
        /// A hidden property keeps values stored under an older type; it is not shown or edited.
        /// </summary>
        public bool Hidden { get; set; }

        public ResourcePropertyModel Clone()
        {
            return (ResourcePropertyModel)MemberwiseClone();
        }
    }
}
