/*
 * Reserves blank vertical space between custom fields without adding any control. BuildControls
 * only advances context.Y, by the same height GetMinimumHeight reports.
 */
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using PolaDodatkowe.Helpers;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PolaDodatkowe.ControlBuilders
{
    public class SeparatorBuilder : IControlBuilder
    {
        private const int MARGIN_TOP = 6;
        private const int MARGIN_BOTTOM = 6;
        private const int MARGIN_LEFT = 9;
        private const int LABEL_Y_OFFSET = 3;
        private const int HEIGHT = 20;
        private const int WIDTH = 20;

        private readonly SeparatorInfo m_SeparatorInfo;

        public SeparatorBuilder(SeparatorInfo separatorInfo, IControlBuilder parentBuilder)
        {
            ParentBuilder = parentBuilder;
            m_SeparatorInfo = separatorInfo;
        }

        public IControlBuilder ParentBuilder { get; }

        public List<IControlBuilder> ChildBuilders { get; } = new List<IControlBuilder>();

        public int MaxChildDescriptionLength { get; set; }

        public ControlPosition Position => ControlPosition.Any;

        public void BuildControls(IBuildControlContext context)
        {
            context.Y += GetHeight();
        }

        public int GetMinimumHeight()
        {
            return GetHeight();
        }

        /// <summary>
        /// The bottommost child reserves 20 + 6 = 26 pixels; any other child reserves 20 + 3 = 23.
        /// </summary>
        private int GetHeight()
        {
            if (ControlBuilderHelper.IsBottommostChildOf(this, ParentBuilder))
            {
                return HEIGHT + MARGIN_BOTTOM;
            }
            return HEIGHT + LABEL_Y_OFFSET;
        }
    }
}
