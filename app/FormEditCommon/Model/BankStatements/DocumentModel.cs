/*
 * Holds one document record whose Value reads back rounded to two places.
 */
using System;

namespace FormEditCommon.Model.BankStatements
{
    public class DocumentModel
    {
        private decimal _value;
        public int Id { get; set; }
        public Guid Guid { get; set; }
        public string Number { get; set; }
        public Guid NumberingLineGuid { get; set; }

        public DocumentType Type { get; set; }

        public DateTime Date { get; set; }

        public decimal Value
        {
            // Rounds only on read, away from zero: 2.345 reads as 2.35 and -2.345 as -2.35, while
            // the stored value keeps full precision.
            get => decimal.Round(this._value, 2, MidpointRounding.AwayFromZero);
            set => this._value = value;
        }

        public int ContractorId { get; set; }
        public string ContractorName { get; set; }

        public int PaymentStatus { get; set; }
        public string CustomData { get; set; }
    }
}
