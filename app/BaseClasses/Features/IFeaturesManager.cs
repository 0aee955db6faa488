/*
 * Holds feature availability: Initialize takes a FeaturesInfo, and IsFeatureEnabled answers for
 * one Feature.
 */
using System;
using BaseClasses.Interfaces.Functional;

namespace BaseClasses.Features
{
    public interface IFeaturesManager
    {
        void Initialize(FeaturesInfo featuresInfo);
        bool IsFeatureEnabled(Feature feature);

        event EventHandler<EventArgs> FeaturesManagerInitialized;
    }
}
