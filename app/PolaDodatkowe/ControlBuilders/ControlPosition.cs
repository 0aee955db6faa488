/*
 * Placement a control builder can request: anywhere, or the middle panel specifically.
 */
namespace PolaDodatkowe.ControlBuilders
{
	public enum ControlPosition
	{
		Any,
		MiddlePanel,
	}
}
