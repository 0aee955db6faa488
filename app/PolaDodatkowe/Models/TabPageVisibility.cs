/*
 * Tab page visibility states, with None as the zero default.
 */
namespace PolaDodatkowe.Models
{
	public enum TabPageVisibility
	{
		None = 0,
		Visible = 1,
		Hidden = 2,
	}
}
