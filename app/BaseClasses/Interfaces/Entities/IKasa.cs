/*
 * A cash desk, given by its Id and its name.
 */
namespace BaseClasses.Interfaces.Entities
{
    public interface IKasa
    {
        int Id { get; set; }

        string Nazwa { get; set; }
    }
}
