/*
 * Declares getting large string settings by id, with or without a default, and setting them.
 */
namespace BaseClasses.Interfaces.Functional
{
    public interface IUstawieniaLargeString
    {
        string GetLargeString(string id, string defaultValue);
        string GetLargeString(string id);

        void SetLargeString(string id, string value);
    }
}
