namespace BaseClasses.Interfaces.Entities
{
    /// <summary>
    /// A stored document (or card) known by its ID, its Guid and its kind.
    /// </summary>
    public interface IIdentifiableDocument : IdentifiableEntity, IDokument
    {
    }
}
