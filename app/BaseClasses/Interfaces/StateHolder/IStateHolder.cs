/*
 * Declares storage of a DataTable under an owner key, retrieval of a valid StateEntry for an owner
 * key and related entity, and reading or setting timestamps per related entity name.
 */
using System.Data;

namespace BaseClasses.Interfaces.StateHolder
{
    public interface IStateHolder
    {
        void StoreState(string ownerStateKey, DataTable tableToStore);

        StateEntry GetValidState(string ownerStateKey, string relatedEntity);

        string GetCurrentTimeStamp();
        string GetTimeStampFor(string relatedEntityName);
        void SetTimeStampFor(string relatedEntityName);
    }
}
