/*
 * Holds the ID of the label template a record uses.
 */
namespace BaseClasses.Interfaces.Entities
{
    public interface ISzablonEtykiet
    {
        int SzablonEtykietID { get; set; }
    }
}
