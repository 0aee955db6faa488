/*
 * Contract for one synchronous step that takes a flow context and returns one.
 */
namespace Dalbeno.OAuth2.MicrosoftGraph.Flows
{
    internal interface IFlowStep<T> where T : IFlowContext
    {
        T Execute(T context);
    }
}
