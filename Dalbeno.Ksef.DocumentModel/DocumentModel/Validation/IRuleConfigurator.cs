/*
 * Fluent hook for making a rule conditional; If returns the configurator for chaining.
 */
using System;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel.Validation
{
    public interface IRuleConfigurator<TElement>
    {
        IRuleConfigurator<TElement> If(Func<TElement, bool> condition);
    }
}
