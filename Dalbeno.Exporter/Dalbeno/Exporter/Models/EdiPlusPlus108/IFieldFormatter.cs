/*
 * Turns one field value, passed as object, into its text.
 */
using System;

namespace Dalbeno.Exporter.Models.EdiPlusPlus108
{
    public interface IFieldFormatter
    {
        String Format(Object fieldValue);
    }
}
