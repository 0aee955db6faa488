/*
 * Holds one record by Id, Number, Date, Value and CashRegister, and each property is a plain
 * get/set over its own field.
 */
using System;

namespace FormMain.Model.BankStatements
{
    public class KPModel
    {
        int _id;

        string _number;

        DateTime _date;

        decimal _value;

        string _cashRegister;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Number
        {
            get { return _number; }
            set { _number = value; }
        }

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// Unlike DocumentModel.Value, this is returned exactly as set with no rounding, so any
        /// scale the caller stores is kept on read.
        /// </summary>
        public decimal Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public string CashRegister
        {
            get { return _cashRegister; }
            set { _cashRegister = value; }
        }
    }
}
