/*
 * Declares a cache of numbering lines that exposes active and all entries and the default one;
 * Refresh reloads it, and CacheChanged lets subscribers react when the contents change.
 */
using System;
using System.Collections.Generic;

namespace BaseClasses.Interfaces.Functional
{
    public interface ILinieNumeracjiCache
    {
        event EventHandler<EventArgs> CacheChanged;
        List<ILiniaNumeracji> AktywneLinieNumeracji { get; }
        List<ILiniaNumeracji> WszystkieLinieNumeracji { get; }
        ILiniaNumeracji Domyslna { get; }

        void Refresh();
    }
}
