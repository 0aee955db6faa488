/*
 * Registers a callback that receives a code string of a given type; one overload adds a prefix and
 * a suffix, and message defaults to null.
 */
using CommonClasses.Enums;
using System;

namespace CommonClasses.Interfaces
{
    public interface IBarCodeResolver
    {
        void RegisterForCode(BarCodeType acceptedCodeType, Action<string> callBackDelegate, string message = null);

        void RegisterForCode(BarCodeType acceptedCodeType, string codePrefix, string codeSuffix, Action<string> callBackDelegate, string message = null);
    }
}
