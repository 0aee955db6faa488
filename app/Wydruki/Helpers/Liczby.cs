using BaseClasses.Helpers;
using DevExpress.Docs.Text;
using DevExpress.Utils;
using System;

namespace Wydruki.Helpers
{
    /// <summary>
    /// Spells out amounts in words. Only the whole part is written as words; the fraction always
    /// appears as two digits over 100.
    /// </summary>
    public static class Liczby
    {
        /// <summary>
        /// Zwraca słowny zapis części całkowitej podanej liczby (bez zaokrąglania),
        /// po którym dopisywane są grosze w postaci NN/100.
        /// </summary>
        /// <param name="liczba">Wartość, na podstawie której tworzony jest tekst</param>
        /// <returns>Tekst odpowiadający podanej liczbie</returns>
        public static string Slownie(this decimal liczba)
        {
            // The decimal overloads convert to double first, so precision beyond double is lost
            // before the amount is split.
            return Slownie(DataGettingHelper.ToDouble(liczba));
        }

        /// <summary>
        /// Zwraca słowny zapis części całkowitej podanej liczby (bez zaokrąglania),
        /// po którym dopisywane są grosze w postaci NN/100.
        /// </summary>
        /// <param name="liczba">Wartość, na podstawie której tworzony jest tekst</param>
        /// <returns>Tekst odpowiadający podanej liczbie</returns>
        public static string Slownie(double liczba)
        {
            string sLiczba = string.Empty;
            if (liczba < 0)
            {
                sLiczba = "minus ";
                liczba = -liczba;
            }

            // Truncate, not Round: 12.99 gives "dwanaście 99/100", not thirteen.
            long lPelne = (long)Math.Truncate(liczba);

            // Splits the whole part into groups of three digits. Example: 2 345 678 901 gives lMld
            // 2, lMln 345, lTys 678, l 901. Anything at or above a trillion stays in lMld, and
            // KtoreGrupy reads only the lowest three digits of it.
            long lMld = lPelne / 1000000000;
            long lMln = (lPelne - (lMld * 1000000000)) / 1000000;
            long lTys = (lPelne - (lMld * 1000000000) - (lMln * 1000000)) / 1000;
            long l = lPelne - (lMld * 1000000000) - (lMln * 1000000) - (lTys * 1000);

            // Pennies come from the fraction scaled by 100 and rounded. A fraction of .995 or more
            // rounds to 100 and prints as "100/100" without carrying into the whole part.
            int gMl = (int)Math.Round((liczba - Math.Floor(liczba)) * 100, 0);//ilość groszy

            //tworzenie tekstu
            if (lMld > 0)
            {
                sLiczba += KtoreGrupy((int)lMld);
                // Odmiany picks the group noun by the group's last digits, e.g. 2 gives "tysiące"
                // and 5 gives "tysięcy". Each group ends with ", ".
                sLiczba += " " + Odmiany((int)lMld, 3) + ", ";
            }


            if (lMln > 0)
            {
                sLiczba += KtoreGrupy((int)lMln);
                sLiczba += " " + Odmiany((int)lMln, 2) + ", ";
            }


            if (lTys > 0)
            {
                sLiczba += KtoreGrupy((int)lTys);
                sLiczba += " " + Odmiany((int)lTys, 1) + ", ";
            }


            // When the last group is zero, nothing is added, so the text keeps the trailing ", "
            // of the higher group. "zero" is written only when the whole part is zero.
            if (l > 0)
            {
                sLiczba += KtoreGrupy((int)l);
            }
            else
                if (lPelne == 0)
                sLiczba += "zero";

            //dodajemy końcówkę groszowa
            sLiczba += string.Format(" {0:00}/100", gMl);
            return sLiczba;
        }

        /// <summary>
        /// Zwraca słowny zapis części całkowitej podanej liczby w języku niemieckim (bez zaokrąglania),
        /// po którym dopisywane są grosze w postaci NN/100.
        /// </summary>
        public static string SlownieDE(decimal liczba)
        {
            return SlownieDE(DataGettingHelper.ToDouble(liczba));
        }

        /// <summary>
        /// Zwraca słowny zapis części całkowitej podanej liczby w języku niemieckim (bez zaokrąglania),
        /// po którym dopisywane są grosze w postaci NN/100.
        /// </summary>
        public static string SlownieDE(double liczba)
        {
            string sLiczba = string.Empty;
            if (liczba < 0)
            {
                sLiczba = "minus ";
                liczba = -liczba;
            }

            long lPelne = (long)Math.Truncate(liczba);
            // The whole part is spelled by DevExpress NumberInWords in the given culture; only the
            // sign word and the pennies suffix are built here.
            string sWords = NumberInWords.Cardinal.ConvertToText(lPelne, NumberCulture.German);

            int gMl = (int)Math.Round((liczba - Math.Floor(liczba)) * 100, 0);//ilość groszy
            // Output is "[minus ]words Groschen NN/100", e.g. 5.25 gives "fünf Groschen 25/100".
            return string.Format("{0}{1} Groschen {2:00}/100", sLiczba, sWords, gMl);
        }

        /// <summary>
        /// Zwraca słowny zapis części całkowitej podanej liczby w języku angielskim (bez zaokrąglania),
        /// po którym dopisywane są grosze w postaci NN/100.
        /// </summary>
        public static string SlownieEN(decimal liczba)
        {
            return SlownieEN(DataGettingHelper.ToDouble(liczba));
        }

        /// <summary>
        /// Zwraca słowny zapis części całkowitej podanej liczby w języku angielskim (bez zaokrąglania),
        /// po którym dopisywane są grosze w postaci NN/100.
        /// </summary>
        public static string SlownieEN(double liczba)
        {
            string sLiczba = string.Empty;
            if (liczba < 0)
            {
                sLiczba = "minus ";
                liczba = -liczba;
            }

            long lPelne = (long)Math.Truncate(liczba);
            string sWords = NumberInWords.Cardinal.ConvertToText(lPelne, NumberCulture.English);

            int gMl = (int)Math.Round((liczba - Math.Floor(liczba)) * 100, 0);//ilość groszy
            return string.Format("{0}{1} cents {2:00}/100", sLiczba, sWords, gMl);
        }

        /// <summary>
        /// Zwraca słowny zapis części całkowitej podanej liczby w języku francuskim (bez zaokrąglania),
        /// po którym dopisywane są grosze w postaci NN/100.
        /// </summary>
        public static string SlownieFR(decimal liczba)
        {
            return SlownieFR(DataGettingHelper.ToDouble(liczba));
        }

        /// <summary>
        /// Zwraca słowny zapis części całkowitej podanej liczby w języku francuskim (bez zaokrąglania),
        /// po którym dopisywane są grosze w postaci NN/100.
        /// </summary>
        public static string SlownieFR(double liczba)
        {
            string sLiczba = string.Empty;
            if (liczba < 0)
            {
                // The French version uses "moins" for negative amounts, where the other languages
                // use "minus".
                sLiczba = "moins ";
                liczba = -liczba;
            }

            long lPelne = (long)Math.Truncate(liczba);
            string sWords = NumberInWords.Cardinal.ConvertToText(lPelne, NumberCulture.French);

            int gMl = (int)Math.Round((liczba - Math.Floor(liczba)) * 100, 0);//ilość groszy
            return string.Format("{0}{1} centimes {2:00}/100", sLiczba, sWords, gMl);
        }

        //odmiany± zwraca, którą wersję wybrać: 
        //1 - tysiąc 2 - milion 3 - miliard
        private static string Odmiany(int a, int b)
        {
            string[] tab =
            {
                "", "tysiąc", "tysiące", "tysięcy",
                "milion", "miliony", "milionów",
                "miliard", "miliardy", "miliardów"
            };

            int setka = (a / 100) % 10;
            int dziesiatka = (a / 10) % 10;
            int jednostka = a % 10;
            if (b == 1)
            {
                switch (jednostka)
                {
                    //0
                    case 0:
                        // A bare 1 takes the singular ("tysiąc"). 1 after nonzero tens or hundreds
                        // (21, 101) takes the genitive plural.
                        if (dziesiatka > 0 || setka > 0) return tab[3];
                        else return string.Empty;

                    //1
                    case 1:
                        if (dziesiatka > 0 || setka > 0) return tab[3];
                        else return tab[1];

                    //2,3,4
                    case 2:
                    case 3:
                    case 4:
                        // Endings 2-4 take the plural except in the teens 12-14, which take the
                        // genitive plural, e.g. 22 "tysiące", 12 "tysięcy".
                        if (dziesiatka != 1) return tab[2];
                        else return tab[3];

                    //5,6,7,8,9
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                        return tab[3];
                }
            }
            //milion
            else
                if (b == 2)
            {
                switch (jednostka)
                {
                    //0
                    case 0:
                        if (dziesiatka > 0 || setka > 0) return tab[6];
                        else return string.Empty;

                    //1
                    case 1:
                        if (dziesiatka > 0 || setka > 0) return tab[6];
                        else return tab[4];

                    //2,3,4
                    case 2:
                    case 3:
                    case 4:
                        if (dziesiatka != 1) return tab[5];
                        else return tab[6];

                    //5,6,7,8,9
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                        return tab[6];
                }
            }
            //miliard
            else
                if (b == 3)
            {
                switch (jednostka)
                {
                    //0
                    case 0:
                        if (dziesiatka > 0 || setka > 0) return tab[9];
                        else return string.Empty;

                    //1
                    case 1:
                        if (dziesiatka > 0 || setka > 0) return tab[9];
                        else return tab[7];

                    //2,3,4
                    case 2:
                    case 3:
                    case 4:
                        if (dziesiatka != 1) return tab[8];
                        else return tab[9];

                    //5,6,7,8,9
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                        return tab[9];
                }
            }

            return string.Empty;
        }

        //zwraca grupę III cyfrową po przetworzeniu na tekst np.: 451 zwróci "czterysta pięćdziesiąt jeden", 
        //0 zwróci "zero"
        private static string KtoreGrupy(int a)
        {
            if (a == 0)
                return "zero";

            string result_str = string.Empty;
            int jednostka = a % 10;
            int dziesiatka = a / 10 % 10;

            //setki
            switch ((a / 100) % 10)
            {
                case 1:
                    result_str += " sto";
                    break;
                case 2:
                    result_str += " dwieście";
                    break;
                case 3:
                    result_str += " trzysta";
                    break;
                case 4:
                    result_str += " czterysta";
                    break;
                case 5:
                    result_str += " pięćset";
                    break;
                case 6:
                    result_str += " sześćset";
                    break;
                case 7:
                    result_str += " siedemset";
                    break;
                case 8:
                    result_str += " osiemset";
                    break;
                case 9:
                    result_str += " dziewięćset";
                    break;
                case 0:
                    break;
            }

            //dziesiątki
            switch (dziesiatka)
            {
                // "dziesięć" is written only for exactly 10; 11-19 come from the teen words below.
                case 1:
                    if (jednostka == 0) result_str += " dziesięć"; //przypadek tylko gdy dziesiątki = 1 jednostki = 0
                    break;
                case 2:
                    result_str += " dwadzieścia";
                    break;
                case 3:
                    result_str += " trzydzieści";
                    break;
                case 4:
                    result_str += " czterdzieści";
                    break;
                case 5:
                    result_str += " pięćdziesiąt";
                    break;
                case 6:
                    result_str += " sześćdziesiąt";
                    break;
                case 7:
                    result_str += " siedemdziesiąt";
                    break;
                case 8:
                    result_str += " osiemdziesiąt";
                    break;
                case 9:
                    result_str += " dziewięćdziesiąt";
                    break;
                case 0:
                    break;
            }

            //jednostki
            if (dziesiatka == 1) //przypadek dla liczb: 11-19 osobny słownik
            {
                switch (jednostka)
                {
                    case 0:
                        break;
                    case 1:
                        result_str += " jedenaście";
                        break;
                    case 2:
                        result_str += " dwanaście";
                        break;
                    case 3:
                        result_str += " trzynaście";
                        break;
                    case 4:
                        result_str += " czternaście";
                        break;
                    case 5:
                        result_str += " piętnaście";
                        break;
                    case 6:
                        result_str += " szesnaście";
                        break;
                    case 7:
                        result_str += " siedemnaście";
                        break;
                    case 8:
                        result_str += " osiemnaście";
                        break;
                    case 9:
                        result_str += " dziewiętnaście";
                        break;
                }
            }
            else //osobny słownik
            {
                switch (jednostka)
                {
                    case 1:
                        result_str += " jeden";
                        break;
                    case 2:
                        result_str += " dwa";
                        break;
                    case 3:
                        result_str += " trzy";
                        break;
                    case 4:
                        result_str += " cztery";
                        break;
                    case 5:
                        result_str += " pięć";
                        break;
                    case 6:
                        result_str += " sześć";
                        break;
                    case 7:
                        result_str += " siedem";
                        break;
                    case 8:
                        result_str += " osiem";
                        break;
                    case 9:
                        result_str += " dziewięć";
                        break;
                    // With units zero, round tens such as 20 or 30 get no unit word.
                    case 0: //przypadek tylko dziesiątki dla dziesiątek 20, 30, 40 okazuje się nie wchodzi w skład obliczeń...
                        break;
                }
            }
            return result_str.TrimStart();
        }
    }
}
