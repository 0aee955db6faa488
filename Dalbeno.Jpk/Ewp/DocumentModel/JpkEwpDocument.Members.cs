using Dalbeno.Jpk.Ewp.Schema;

namespace Dalbeno.Jpk.Ewp.DocumentModel {
    /// <summary>
    /// The captions of the register's columns and control fields (the "Field Hints" region), the
    /// subject's country code and the schema's parts switched on for the serializer.
    /// </summary>
    public partial class JpkEwpDocument {
        private const string DomyslnyKodKraju = "PL";

        private const string TypFieldHint = "Typ";
        private const string NumerWierszaFieldHint = "Lp.";
        private const string DataWpisuFieldHint = "Data wpisu";
        private const string DataUzyskaniaPrzychoduFieldHint = "Data uzyskania przychodu";
        private const string NumerDowoduFieldHint = "Numer dowodu";
        private const string KwotaPrzychodu_20FieldHint = "Przychód 20%";
        private const string KwotaPrzychodu_17FieldHint = "Przychód 17%";
        private const string KwotaPrzychodu_8_5FieldHint = "Przychód 8,5%";
        private const string KwotaPrzychodu_5_5FieldHint = "Przychód 5,5%";
        private const string KwotaPrzychodu_3FieldHint = "Przychód 3%";
        private const string PrzychodyOgolemFieldHint = "Przychody ogółem";
        private const string KwotaPrzychodu_10FieldHint = "Przychód 10%";
        private const string DataOtrzymaniaPrzychoduFieldHint = "Data otrzymania przychodu";
        private const string LiczbaWierszyFieldHint = "Liczba wierszy";
        private const string SumaPrzychodowFieldHint = "Suma przychodów";

        /// <summary>
        /// The serializer writes an element only while its Specified flag is set; the mapper sets
        /// the flags of the values, these are the parts that hold them.
        /// </summary>
        private static void MarkElementsPresent(JPK jpk) {
            jpk.NaglowekSpecified = true;
            jpk.Naglowek.KodFormularzaSpecified = true;
            jpk.Podmiot1Specified = true;
            jpk.Podmiot1.IdentyfikatorPodmiotuSpecified = true;
            jpk.Podmiot1.AdresPodmiotuSpecified = true;
            jpk.EWPWierszSpecified = jpk.EWPWiersz.Count > 0;
            jpk.EWPCtrlSpecified = true;
        }
    }
}
