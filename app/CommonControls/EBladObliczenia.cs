/*
 * Exception for a calculation error that carries a numeric kind in rodzaj. ToString turns kinds 0
 * to 9 into a Polish message and any other number into a generic one.
 */
using System;

namespace CommonControls {
    public class EBladObliczenia : Exception {
        public int rodzaj;

        /// <summary>
        /// The parameterless constructor uses eBlad, whose initial value is 9.
        /// </summary>
        public EBladObliczenia() {
            rodzaj = eBlad;
        }

        public EBladObliczenia(int r) {
            rodzaj = r;
        }

        /// <summary>
        /// The switch in ToString matches the literal numbers 0 to 9, which equal the initial
        /// values of these fields.
        /// </summary>
        public static int eWrongId = 0, eWrongReal = 1, eTooMuchToks = 2, wCzynnik = 3, wSkladnik = 4, wWyrazenie = 5, wNawiasP = 6, wZaDuzo = 7, eDzielZero = 8, eBlad = 9;

        public override string ToString() {
            string blad;
            switch (rodzaj) {
                case 0:
                    blad = "nieznany identyfikator";
                    break;
                case 1:
                    blad = "zła liczba";
                    break;
                case 2:
                    blad = "za mało żetonów";
                    break;
                case 3:
                    blad = "w czynniku";
                    break;
                case 4:
                    blad = "w składniku";
                    break;
                case 5:
                    blad = "w wyrażeniu";
                    break;
                case 6:
                    blad = "za dużo nawiasów prawych";
                    break;
                case 7:
                    blad = "za dużo zbyt wiele";
                    break;
                case 8:
                    blad = "dzielenie przez zero";
                    break;
                case 9:
                    blad = "błąd";
                    break;
                default:
                    blad = "nieznany błąd";
                    break;
            }

            // For kind 8, the result is "Błąd obliczenia '8': dzielenie przez zero".
            return "Błąd obliczenia '" + rodzaj + "': " + blad;
        }
    }
}
