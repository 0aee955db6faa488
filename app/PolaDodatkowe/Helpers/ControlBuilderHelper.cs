/*
 * Reports whether a builder is the final entry in its parent's ChildBuilders sequence.
 */
using PolaDodatkowe.ControlBuilders;
using System.Linq;

namespace PolaDodatkowe.Helpers
{
    public static class ControlBuilderHelper
    {
        public static bool IsBottommostChildOf(this IControlBuilder builder, IControlBuilder parent)
        {
            return builder == parent.ChildBuilders.LastOrDefault();
        }
    }
}
