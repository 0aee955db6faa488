/*
 * One tax summary row for XML output: the current rate, category and amounts, the previous values,
 * and the correction amounts. Each nullable number has a read-only Specified partner that
 * XmlSerializer consults, so an unset value produces no element at all.
 */
using System;

namespace Dalbeno.Exporter.DataWriters.Edi.Schema
{
    [Serializable]
    public class TaxSummaryLine
    {
        public decimal? TaxRate { get; set; }

        /// <summary>
        /// XmlSerializer writes TaxRate only when this returns true, and the same naming pattern
        /// governs each nullable amount below. For example, a null TaxRate yields no TaxRate
        /// element rather than an empty one.
        /// </summary>
        public bool TaxRateSpecified
        {
            get { return TaxRate != null; }
        }

        /// <summary>
        /// A null category code is dropped like any null string.
        /// </summary>
        public string TaxCategoryCode { get; set; }

        public decimal? TaxAmount { get; set; }

        public bool TaxAmountSpecified
        {
            get { return TaxAmount != null; }
        }

        public decimal? TaxableBasis { get; set; }

        public bool TaxableBasisSpecified
        {
            get { return TaxableBasis != null; }
        }

        /// <summary>
        /// This is non-nullable and has no Specified partner, so the element is always written, as
        /// 0 when it was never set.
        /// </summary>
        public decimal TaxableAmount { get; set; }

        public decimal? GrossAmount { get; set; }

        public bool GrossAmountSpecified
        {
            get { return GrossAmount != null; }
        }

        public decimal? PreviousTaxRate { get; set; }

        public bool PreviousTaxRateSpecified
        {
            get { return PreviousTaxRate != null; }
        }

        public string PreviousTaxCategoryCode { get; set; }

        public decimal? PreviousTaxAmount { get; set; }

        public bool PreviousTaxAmountSpecified
        {
            get { return PreviousTaxAmount != null; }
        }

        public decimal? PreviousTaxableAmount { get; set; }

        public bool PreviousTaxableAmountSpecified
        {
            get { return PreviousTaxableAmount != null; }
        }

        public decimal? CorrectionTaxAmount { get; set; }

        public bool CorrectionTaxAmountSpecified
        {
            get { return CorrectionTaxAmount != null; }
        }

        public decimal? CorrectionTaxableAmount { get; set; }

        public bool CorrectionTaxableAmountSpecified
        {
            get { return CorrectionTaxableAmount != null; }
        }

        public decimal? CorrectionGrossAmount { get; set; }

        public bool CorrectionGrossAmountSpecified
        {
            get { return CorrectionGrossAmount != null; }
        }
    }
}
