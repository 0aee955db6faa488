namespace Dalbeno.Ksef.DocumentModel.Models
{
    /// <summary>
    /// Marker only; it declares no members, so callers must know the concrete descriptor type to
    /// use it.
    /// </summary>
    public partial interface IEnumDescriptor// – interface implemented by strongly typed enumeration descriptors.
    {
    }
}
