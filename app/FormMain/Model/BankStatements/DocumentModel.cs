/*
 * Carries one document's data for bank statement handling: Id, Guid, Number, DocumentType, date,
 * value, contractor, payment status and a free CustomData string. Every property reads and writes
 * its backing field directly, apart from Value.
 */
using System;
using FormEditCommon.Model.BankStatements;

namespace FormMain.Model.BankStatements
{
    public class DocumentModel
    {
        decimal _value;

        int _id;

        Guid _guid;

        string _number;

        DocumentType _type;

        DateTime _date;

        int _contractorId;

        string _contractorName;

        int _paymentStatus;

        string _customData;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public Guid Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        public string Number
        {
            get { return _number; }
            set { _number = value; }
        }

        public DocumentType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// The setter keeps full precision, and the getter rounds to two places with midpoints away
        /// from zero on each read, so 12.345 reads as 12.35, -12.345 as -12.35 and 12.344 as 12.34.
        /// </summary>
        public decimal Value
        {
            get { return Decimal.Round(_value, 2, MidpointRounding.AwayFromZero); }
            set { _value = value; }
        }

        public int ContractorId
        {
            get { return _contractorId; }
            set { _contractorId = value; }
        }

        public string ContractorName
        {
            get { return _contractorName; }
            set { _contractorName = value; }
        }

        /// <summary>
        /// Stored as a plain int, and this class gives no meaning to its values.
        /// </summary>
        public int PaymentStatus
        {
            get { return _paymentStatus; }
            set { _paymentStatus = value; }
        }
        public string CustomData
        {
            get { return _customData; }
            set { _customData = value; }
        }
    }
}
