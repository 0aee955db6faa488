namespace FormEditCommon
{
    using System;

     /// <summary>
     /// Plain data holder for one logged activity on a register record. No validation is done:
     /// strings may be null and both dates default to DateTime.MinValue until set.
     /// </summary>
     public class CzynnosciDoKartoteki {
            private string marker;
            private System.DateTime danWpr;
            private System.DateTime dCDate;

            private int uid;
            private string imie;
            private System.Guid idCzynnosci;

            /// <summary>
            /// Cel przetwarzania danych
            /// </summary>
            public string CelPrzetwarzania
            {
                get => marker;
                set => marker = value;
            }

            /// <summary>
            /// Data wprowadzenia
            /// </summary>
            public System.DateTime DataWprowadzenia
            {
                get => danWpr;
                set => danWpr = value;
            }

            /// <summary>
            /// Data czynności
            /// </summary>
            public System.DateTime DCDate
            {
                get => dCDate;
                set => dCDate = value;
            }

            /// <summary>
            /// Identifier of the user who performed the activity; 0 until assigned.
            /// </summary>
            public int DCUserID
            {
                get => uid;
                set => uid = value;
            }

            public string DCUserName
            {
                get => imie;
                set => imie = value;
            }

            /// <summary>
            /// ID czynności w GUID
            /// </summary>
            public System.Guid GuidCzynnosci
            {
                // Guid.Empty unless set, so uniqueness depends on the caller assigning a value.
                get => idCzynnosci;
                set => idCzynnosci = value;
            }
        
            // The names another build of the contractor editor (FEdycjaKontrahenta.FillControls.cs) reads:
            // an entry in the register means the activity is processed for the record.
            public System.Guid DO_ID => GuidCzynnosci;
            public bool IstniejePrzetwarzanieDanych => true;
            public bool ZgodaNaPrzetwarzanieDanych => true;
            public System.DateTime DataOstatniejZmiany => DCDate;
            public string NazwaUzytkownikaOstatniejZmiany => DCUserName;
            public string NazwaUzytkownikaStworzenia => DCUserName;
     }
}
