namespace Validation {

    /// <summary>
    /// The validators' messages, from Messengers.resx.
    /// </summary>
    internal static class Messengers {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Validation.Messengers", typeof(Messengers).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string SplitPaymentCheckGoods => ResourceManager.GetString("SplitPaymentCheckGoods");

        internal static string SplitPaymentCheckValue => ResourceManager.GetString("SplitPaymentCheckValue");
    }
}
