/*
 * A callback with no parameters and no result, for hooking in a single action.
 */
namespace DatabaseLibraries
{
    public delegate void WypelnianieDelegate();
}
