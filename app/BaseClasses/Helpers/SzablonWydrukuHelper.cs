using BaseClasses.Interfaces.Entities;
using System;

namespace BaseClasses.Helpers
{
    /// <summary>
    /// Helper dla <see cref="ISzablonWydruku"/>.
    /// </summary>
    public static class SzablonWydrukuHelper
    {
        /// <summary> Zwraca <see cref="Guid"/> danej encji.</summary>
        public static Guid Guid(this ISzablonWydruku szablon) => DataGettingHelper.ToGuidOrEmpty(szablon.Guid);
    }
}
