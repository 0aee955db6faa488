/*
 * Builders form a tree through ChildBuilders, add controls to a context, and report a minimum
 * height.
 */
using System.Collections.Generic;

namespace PolaDodatkowe.ControlBuilders
{
	public interface IControlBuilder
	{
		List<IControlBuilder> ChildBuilders { get; }

		void BuildControls(IBuildControlContext context);

		int GetMinimumHeight();

		int MaxChildDescriptionLength { get; set; }

		ControlPosition Position { get; }
	}
}
