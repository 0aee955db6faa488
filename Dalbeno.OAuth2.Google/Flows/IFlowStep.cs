/*
 * One synchronous flow step that updates and returns the context.
 */
namespace Dalbeno.OAuth2.Google.Flows
{
    internal interface IFlowStep<T> where T : IFlowContext
    {
        T Execute(T context);
    }
}
