/*
 * A print template: a string Guid, an int Id, a name, model text, a type and a predefined flag.
 */
namespace BaseClasses.Interfaces.Entities
{
    public interface ISzablonWydruku
    {
        string Guid { get; set; }

        int Id { get; set; }

        string Model { get; set; }

        string Nazwa { get; set; }

        bool Predefiniowany { get; set; }

        string Typ { get; set; }
    }
}
