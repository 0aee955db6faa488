namespace Dalbeno.Jpk.Ewp.DocumentModel {
    /// <summary>
    /// The captions of the register's columns and control fields (the "Field Hints" region) and
    /// the subject's country code.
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
    }
}
