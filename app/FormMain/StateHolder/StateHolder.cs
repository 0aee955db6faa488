/*
 * Caches DataTables in memory under owner keys, each stamped with the time it was stored, and
 * checks them against per-entity timestamps read and written through NavBDStateHolder. Calling
 * SetTimeStampFor after an entity changes makes every entry cached before that moment invalid for
 * that entity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BaseClasses.Interfaces.StateHolder;
using DatabaseLibraries;

namespace FormMain.StateHolder
{
    public class StateHolder : IStateHolder
    {
        /// <summary>
        /// Held only by this instance, unlike the entity timestamps, which go through
        /// NavBDStateHolder.
        /// </summary>
        Dictionary<string, StateEntry> StateTimeStampDictionary = new Dictionary<string, StateEntry>();

        public StateHolder()
        {
        }

        public string GetCurrentTimeStamp()
        {
            return DateTime.Now.ToString(Resource.DateWithMilisecondsReplacingSymbolsNoTimeZone);
        }

        public string GetTimeStampFor(string relatedEntityName)
        {
            using (var navBdStateHolder = new NavBDStateHolder())
            {
                return navBdStateHolder.GetString(relatedEntityName, Resource.StateHolder);
            }
        }

        public void SetTimeStampFor(string relatedEntityName)
        {
            using (var navBdStateHolder = new NavBDStateHolder())
            {
                navBdStateHolder.SetString(relatedEntityName, DateTime.Now.ToString(Resource.DateWithMilisecondsReplacingSymbolsNoTimeZone));
            }
        }

        public StateEntry GetValidState(string ownerStateKey, string relatedEntity)
        {
            if (StateTimeStampDictionary.ContainsKey(ownerStateKey))
            {
                var relatedEntityTimeStamp = GetTimeStampFor(relatedEntity);
                var ownerStateTimeStamp = StateTimeStampDictionary[ownerStateKey].TimeStamp;

                // Both stamps go through long.Parse, so the timestamp format must yield digits
                // only; any other text throws here rather than returning null.
                long relatedEntityLongTimeStamp = long.Parse(relatedEntityTimeStamp);

                // Equal stamps count as valid: an owner stamp of 1500 against an entity stamp of
                // 1500 returns the cache, but against 1501 it returns null.
                if (long.Parse(ownerStateTimeStamp) >= relatedEntityLongTimeStamp)
                    return StateTimeStampDictionary[ownerStateKey];
            }

            return null;
        }

        public void StoreState(string ownerStateKey, DataTable tableToStore)
        {
            // Removing first lets a new store replace the old entry, since Add throws on a
            // duplicate key.
            if (StateTimeStampDictionary.ContainsKey(ownerStateKey))
                StateTimeStampDictionary.Remove(ownerStateKey);

            StateTimeStampDictionary.Add(ownerStateKey,
                new StateEntry { Table = tableToStore, TimeStamp = GetCurrentTimeStamp() });
        }
    }
}
