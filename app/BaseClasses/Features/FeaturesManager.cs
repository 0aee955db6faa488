using System;
using System.Collections.Generic;

namespace BaseClasses.Features
{
    /// <summary>
    /// Answers whether a feature is on: none is until Initialize has run, then each one that the
    /// features info does not name as disabled.
    /// </summary>
    public class FeaturesManager : IFeaturesManager
    {
        private List<string> disabledFeatures;

        public event EventHandler<EventArgs> FeaturesManagerInitialized;

        public void Initialize(FeaturesInfo featuresInfo)
        {
            disabledFeatures = featuresInfo?.DisabledFeatures ?? new List<string>();
            FeaturesManagerInitialized?.Invoke(this, EventArgs.Empty);
        }

        public bool IsFeatureEnabled(Feature feature)
        {
            return disabledFeatures != null && !disabledFeatures.Contains(feature.ToString());
        }
    }
}
