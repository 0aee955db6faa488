/*
 * Gives access to the main IPodmiot record.
 */
using BaseClasses.Interfaces.Entities;

namespace BaseClasses.Interfaces.Functional
{
    public interface IDostawcaPodmiotu
    {
        IPodmiot PodmiotGlowny { get; }
    }
}
