namespace Dalbeno.OAuth2.MicrosoftGraph.Flows
{
    /// <summary>
    /// Marks the state object that a flow hands from step to step.
    /// </summary>
    internal interface IFlowContext
    {
    }
}
