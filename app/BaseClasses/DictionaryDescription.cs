namespace BaseClasses
{
    /// <summary>
    /// Names a dictionary definition for FDictionaryContentSelector.OpenDictionary: the assembly
    /// CAssemblyStore loads and the full name of the type created from it.
    /// </summary>
    public class DictionaryDescription
    {
        public string Assembly { get; set; }

        public string FullTypeName { get; set; }
    }
}
