using Newtonsoft.Json;

namespace Dalbeno.Jpk.Common.DocumentModel {
    public partial class JpkField {
        /// <summary>
        /// The V7K(2) configurator's name for a field not shown: the inverse of IsVisible.
        /// </summary>
        [JsonIgnore]
        public bool IsHidden {
            get => !IsVisible;
            set => IsVisible = !value;
        }
    }
}
