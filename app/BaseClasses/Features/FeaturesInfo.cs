using System.Collections.Generic;

namespace BaseClasses.Features
{
    /// <summary>
    /// The features that the maker's service reported as switched off.
    /// </summary>
    public class FeaturesInfo
    {
        public List<string> DisabledFeatures { get; set; } = new List<string>();
    }
}
