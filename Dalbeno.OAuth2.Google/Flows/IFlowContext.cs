namespace Dalbeno.OAuth2.Google.Flows
{
    /// <summary>
    /// Marks the state object that a flow hands from step to step.
    /// </summary>
    internal interface IFlowContext
    {
    }
}
