/*
 * Turns a tree of control descriptions into a matching tree of builders. Create picks a builder
 * for each node by its concrete info type, then recurses over the children that
 * ControlInfoHelper.ShouldDisplay accepts. Each child builder is attached to its parent, and the
 * parent records the length of its longest displayed child description. A tab page built without a
 * parent builder also gets a help builder ahead of its children.
 */
using System;
using System.Linq;
using CommonClasses.PolaDodatkowe.Definitions;
using CommonClasses.PolaDodatkowe.Helpers;
using PolaDodatkowe.ControlBuilders;
using PolaDodatkowe.ControlBuilders.References;

namespace PolaDodatkowe
{
    public class ControlBuilderFactory
    {
        /// <summary>
        /// The factory has no instance fields, so this one shared instance serves every caller.
        /// </summary>
        public static ControlBuilderFactory Instance { get; } = new ControlBuilderFactory();

        public IControlBuilder Create(IControlInfo controlInfo, IControlBuilder parentBuilder)
        {
            var builder = CreateBuilder(controlInfo, parentBuilder);
            // Starting at zero means a node with no displayed children reports a maximum of 0;
            // children described as "Name" and "Address" give 7.
            var max = 0;
            // Hidden children get no builder and do not count toward the maximum.
            foreach (var child in controlInfo.GetChildren()
                .Where(x => ControlInfoHelper.ShouldDisplay(x)))
            {
                // The new builder is passed as the parent, so child builders keep the GetChildren
                // order.
                builder.ChildBuilders.Add(Create(child, builder));
                if (child.Description.Length > max)
                {
                    max = child.Description.Length;
                }
            }

            builder.MaxChildDescriptionLength = max;

            return builder;
        }

        private IControlBuilder CreateBuilder(IControlInfo controlInfo, IControlBuilder parentBuilder)
        {
            // The first matching case wins, so a derived info type must be listed before its base
            // type.
            switch (controlInfo)
            {
                case EditorInfo info:
                    return new EditorBuilder(info, parentBuilder);
                case PricingPanelInfo panel:
                    return new PricingPanelBuilder(panel);
                case TableInfo table:
                    return new TableBuilder(table);
                case TabControlInfo info:
                    return new TabControlBuilder(info);
                case TabPageInfo info:
                    var builder = new TabPageBuilder(info);
                    // The help builder is added before Create attaches any children, so it comes
                    // first in ChildBuilders.
                    if (parentBuilder == null)
                    {
                        builder.ChildBuilders.Add(new HelpInfoBuilder());
                    }

                    return builder;
                case ReferenceInfo info:
                    switch (info.ReferenceTarget)
                    {
                        case CommonClasses.PolaDodatkowe.Enums.ReferenceTarget.Kontrahent:
                            return new KontrahentReferenceBuilder(info, parentBuilder);
                        case CommonClasses.PolaDodatkowe.Enums.ReferenceTarget.Pracownik:
                            return new PracownikReferenceBuilder(info, parentBuilder);
                        case CommonClasses.PolaDodatkowe.Enums.ReferenceTarget.SzablonWydruku:
                            return new SzablonWydrukuReferenceBuilder(info, parentBuilder);
                        case CommonClasses.PolaDodatkowe.Enums.ReferenceTarget.Flaga:
                            return new FlagaReferenceBuilder(info, parentBuilder);
                        default:
                            // Any other reference target throws instead of returning no builder.
                            throw new NotSupportedException(
                                $"Not supported reference target: {info.ReferenceTarget}");
                    }
                case ResourceInfo info:
                    return new ResourceBuilder(info, parentBuilder);
                case ImageInfo info:
                    return new ImageBuilder(info, parentBuilder);
                case SeparatorInfo info:
                    return new SeparatorBuilder(info, parentBuilder);
                case EmailInfo info:
                    return new EmailBuilder(info, parentBuilder);
                case AttachmentInfo info:
                    return new AttachmentBuilder(info, parentBuilder);
                case FileLinkInfo info:
                    return new FileLinkBuilder(info, parentBuilder);
                // The exception is not caught in the recursion, so one unsupported node stops the
                // whole tree from being built.
                default: throw new NotSupportedException($"Not supported type: {controlInfo.GetType()}");
            }
        }
    }
}
