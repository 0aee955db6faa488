using System;
using CommonClasses.Enums;

namespace CommonClasses.BarCode
{
    /// <summary>
    /// One registration of BarCodeResolver.RegisterForCode: the kind of code, for document
    /// identifiers the text around the number, and what to call with the code.
    /// </summary>
    internal class BarCodeSetup
    {
        public BarCodeType BarCodeType { get; set; }
        public string CodePrefix { get; set; }
        public string CodeSuffix { get; set; }
        public Action<string> CallBackDelegate { get; set; }
        public string Message { get; set; }
    }
}
