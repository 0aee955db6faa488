/*
 * Fluent builder that writes display settings straight onto one element. Each setter assigns a
 * property on the wrapped element and returns the same config, so calls chain and a later call
 * overwrites an earlier one.
 */
namespace Dalbeno.Ksef.DocumentModel.DocumentModel.Config
{
    public class ElementConfig<TData>
    {
        /// <summary>
        /// The element every setter changes; each assignment takes effect at once, and nothing is
        /// held back for a later step.
        /// </summary>
        private readonly IElement _element;

        public ElementConfig(IElement element)
        {
            _element = element;
        }

        public ElementConfig<TData> HasDisplayName(string displayName)
        {
            _element.DisplayName = displayName;
            return this;
        }

        public ElementConfig<TData> HasDescription(string description)
        {
            _element.Description = description;
            return this;
        }

        public ElementConfig<TData> IsVisible(bool isVisible)
        {
            _element.IsVisible = isVisible;
            return this;
        }

        public ElementConfig<TData> HasOrder(int order)
        {
            _element.Order = order;
            return this;
        }
    }
}
