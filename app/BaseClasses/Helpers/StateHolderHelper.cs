/*
 * Thin static wrappers that resolve an IStateHolder from the dependency container on every call,
 * pass one operation on to it, and dispose the Resolvable wrapper before returning.
 */
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.StateHolder;
using System.Data;

namespace BaseClasses.Helpers
{
    public static class StateHolderHelper
    {
        public static StateEntry GetValidState(string ownerStateKey, string relatedEntity)
        {
            using (Resolvable<IStateHolder> stateHolder = DependencyContainer.Resolve<IStateHolder>())
            {
                // The value is returned from inside the using block, so the StateEntry reaches the
                // caller only after the wrapper has been disposed.
                return stateHolder.Instance.GetValidState(ownerStateKey, relatedEntity);
            }
        }

        public static void StoreState(string ownerStateKey, DataTable tableToStore)
        {
            using (Resolvable<IStateHolder> stateHolder = DependencyContainer.Resolve<IStateHolder>())
            {
                stateHolder.Instance.StoreState(ownerStateKey, tableToStore);
            }
        }

        public static void SetTimeStampFor(string key)
        {
            using (Resolvable<IStateHolder> stateHolder = DependencyContainer.Resolve<IStateHolder>())
            {
                stateHolder.Instance.SetTimeStampFor(key);
            }
        }
    }
}
