/*
 * Header record whose only field, at Index 1, is always the text "Kontrahenci".
 */
using System;

namespace Dalbeno.Exporter.Models.EdiPlusPlus
{
    public class EppKontrahenciNaglowek : EppRecord
    {
        public EppKontrahenciNaglowek()
        {
        }

        [Index(1)]
        public string Nazwa { get { return "Kontrahenci"; } }
    }
}
