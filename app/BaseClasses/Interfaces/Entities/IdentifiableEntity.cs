/*
 * Base for entities that are identified by a settable integer ID.
 */
namespace BaseClasses.Interfaces.Entities
{
    public interface IdentifiableEntity
    {
        int ID { get; set; }
    }
}
