/*
 * Event payload with a scanned code and its detected type, filled only through internal setters;
 * the unknown-code path sets just the code, so there the type keeps its default value.
 */
using CommonClasses.Enums;
using System;

namespace CommonClasses.BarCode
{
    public class BarCodeEventArgs : EventArgs
    {
        private string _barcode;
        private BarCodeType _barCodeType;

        public BarCodeEventArgs()
        {
        }

        public string BarCode => _barcode;

        internal void SetBarCode(string value)
        {
            _barcode = value;
        }

        public BarCodeType BarCodeType => _barCodeType;

        internal void SetBarCodeType(BarCodeType value)
        {
            _barCodeType = value;
        }
    }
}
