using System;

namespace CommonClasses.PolaDodatkowe.Definitions
{
    /// <summary>
    /// The value a reference field starts with: a print template is named by its Guid, a flag by
    /// its Id.
    /// </summary>
    public class DefaultReferenceValue
    {
        public Guid? Guid { get; set; }
        public int? Id { get; set; }
    }
}
