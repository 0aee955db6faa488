/*
 * Exception type whose only constructor requires both a message and the underlying exception that
 * caused it.
 */
namespace Dalbeno.Jpk.Common.Mapping
{
    public class MapperException : System.Exception
    {
        public MapperException(string message, System.Exception inner)
            : base(message, inner)
        {
        }
    }
}
