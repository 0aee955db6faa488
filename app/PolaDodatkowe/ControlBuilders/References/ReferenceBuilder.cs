/*
 * Lays out one labelled row in a parent control. BuildControls places a label at the context's
 * current Y and lets a subclass add the editor through BuildEditor. It then moves context.Y down
 * by the row height. Label width follows the parent builder's MaxChildDescriptionLength, so
 * sibling rows share one width.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Drawing;
using PolaDodatkowe.Helpers;
using PolaDodatkowe.ControlBuilders;
using System.Windows.Forms;
using CommonClasses.PolaDodatkowe.Definitions;

namespace PolaDodatkowe.ControlBuilders.References
{
	public abstract class ReferenceBuilder : IControlBuilder
	{
		public IControlBuilder ParentBuilder { get; }

		public List<IControlBuilder> ChildBuilders { get; } = new List<IControlBuilder>();

		public int MaxChildDescriptionLength { get; set; }

		public ControlPosition Position => ControlPosition.Any;

		protected ReferenceInfo ReferenceInfo { get; }

		protected virtual int DefaultHeight => 20;

		protected const int MARGIN_BOTTOM = 6;

		protected const int MARGIN_LEFT = 9;

		/// <summary>
		/// parentBuilder must not be null, because GetLabelWidth dereferences it on every build.
		/// </summary>
		public ReferenceBuilder(ReferenceInfo referenceInfo, IControlBuilder parentBuilder)
		{
			ParentBuilder = parentBuilder;
			ReferenceInfo = referenceInfo;
		}

		public void BuildControls(IBuildControlContext context)
		{
			int labelWidth = GetLabelWidth();
			int height = DefaultHeight;
			AnchorStyles anchor = AnchorStyles.Left | AnchorStyles.Top;
			LabelControl label = new LabelControl
			{
				Text = ReferenceInfo.Description,
				Name = "lb_" + ReferenceInfo.Name,
				Visible = true,
				Anchor = anchor,
				Location = new Point(context.Parent.Padding.Left + MARGIN_LEFT, context.Y),
				AutoSizeMode = LabelAutoSizeMode.Vertical,
				Size = new Size(labelWidth, height)
			};

			// The label is added before BuildEditor runs, so the override receives a label that is
			// already placed and can align its editor against it.
			context.Parent.Controls.Add(label);

			BuildEditor(context, label);

			// Advancing Y here stacks the next builder's row below this one. It uses the same
			// value that GetMinimumHeight reports.
			context.Y += GetHeight();
		}

		protected abstract void BuildEditor(IBuildControlContext context, LabelControl label);

		public int GetMinimumHeight()
		{
			return GetHeight();
		}

		protected virtual int GetHeight()
		{
			// With DefaultHeight 20, the bottommost row takes 26 and any other row takes 23,
			// because MARGIN_BOTTOM / 2 is integer division giving 3.
			return ControlBuilderHelper.IsBottommostChildOf(this, ParentBuilder) 
				? DefaultHeight + MARGIN_BOTTOM 
				: DefaultHeight + MARGIN_BOTTOM / 2;
		}

		private int GetLabelWidth()
		{
			// The width is tiered by the parent's longest child description. For example, 35 is
			// over 30 but not over 40, giving 260; a value of 20 or less gives 140.
			if (ParentBuilder.MaxChildDescriptionLength > 40)
				return 320;

			if (ParentBuilder.MaxChildDescriptionLength > 30)
				return 260;

			if (ParentBuilder.MaxChildDescriptionLength > 20)
				return 200;

			return 140;
		}
	}
}
