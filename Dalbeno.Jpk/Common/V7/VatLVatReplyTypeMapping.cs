namespace Dalbeno.Jpk.Common.Validation {
    /// <summary>
    /// Values of a VAT register row that the V7M declaration treats specially.
    /// </summary>
    public static class VatLVatReplyTypeMapping {
        /// <summary>
        /// A sales row marked so is counted but left out of the output tax total (the same "---"
        /// that marks excluded sales rows in the V7M register loading).
        /// </summary>
        public const string ReverseChargeWithoutRefund = "---";
    }
}
