/*
 * Defines a small catalogue of units of measure, each holding a code and a display name, and maps
 * free text onto those units. Twelve shared instances are created once as static fields. FromText
 * normalizes its input, then returns one of those same instances, or null when nothing matches.
 * Callers therefore receive shared objects rather than new ones, and can compare units by
 * reference.
 */
using System;

namespace DokumentyPEF
{
    public class PEFUnitOfMeasure
    {
        private string a;
        private string b;
        public string Code
        {
            get => a;
            set => a = value;
        }

        public string Name
        {
            get => b;
            set => b = value;
        }

        /// <summary>
        /// The static fields are not readonly and the properties have public setters. Setting Code
        /// or Name on any unit returned by FromText therefore changes that unit for every caller.
        /// </summary>
        public static PEFUnitOfMeasure Sztuka = new PEFUnitOfMeasure()
        {
            Code = "szt.",
            Name = "Sztuka",
        };

        public static PEFUnitOfMeasure Kilogram = new PEFUnitOfMeasure()
        {
            Code = "kg",
            Name = "Kilogram",
        };

        public static PEFUnitOfMeasure Metr = new PEFUnitOfMeasure()
        {
            Code = "m",
            Name = "Metr",
        };

        public static PEFUnitOfMeasure Litr = new PEFUnitOfMeasure()
        {
            Code = "l",
            Name = "Litr",
        };

        public static PEFUnitOfMeasure MetrKwadratowy = new PEFUnitOfMeasure()
        {
            Code = "m²",
            Name = "Metr kwadratowy",
        };

        public static PEFUnitOfMeasure MetrSzescienny = new PEFUnitOfMeasure()
        {
            Code = "m³",
            Name = "Metr sześcienny",
        };

        public static PEFUnitOfMeasure Kilometr = new PEFUnitOfMeasure()
        {
            Code = "km",
            Name = "Kilometr",
        };

        public static PEFUnitOfMeasure Tona = new PEFUnitOfMeasure()
        {
            Code = "t",
            Name = "Tona",
        };

        public static PEFUnitOfMeasure Kilowatogodzina = new PEFUnitOfMeasure()
        {
            Code = "kWh",
            Name = "Kilowatogodzina",
        };

        public static PEFUnitOfMeasure Dzien = new PEFUnitOfMeasure()
        {
            Code = "d",
            Name = "Dzień",
        };

        public static PEFUnitOfMeasure Godzina = new PEFUnitOfMeasure()
        {
            Code = "godz.",
            Name = "Godzina",
        };

        public static PEFUnitOfMeasure Minuta = new PEFUnitOfMeasure()
        {
            Code = "min",
            Name = "Minuta",
        };

        public static PEFUnitOfMeasure FromText(string text)
        {
            // Uppercases the text with the current culture, removes every dot and turns the
            // superscripts into digits, so "m²" becomes "M2" and "godz." becomes "GODZ".
            // Whitespace is not trimmed, so " kg" matches nothing. A null text throws here.
            text = text.ToUpper().Replace(".", string.Empty).Replace("²", "2").Replace("³", "3");
            // Several spellings map to each unit. Uppercasing keeps Polish letters, which is why
            // both "SZEŚCIENNY" and "SZESCIENNY", and both "DZIEŃ" and "DZIEN", are listed.
            switch (text)
            {
                case "SZTUKA":
                case "SZT":
                    return Sztuka;
                case "KILOGRAM":
                case "KG":
                    return Kilogram;
                case "METR":
                case "M":
                    return Metr;
                case "LITR":
                case "L":
                    return Litr;
                case "METR KWADRATOWY":
                case "M2":
                    return MetrKwadratowy;
                case "METR SZESCIENNY":
                case "METR SZEŚCIENNY":
                case "M3":
                    return MetrSzescienny;
                case "KILOMETR":
                case "KM":
                    return Kilometr;
                case "TONA":
                case "T":
                    return Tona;
                // Only the abbreviation matches here, in any letter case; the full name
                // "Kilowatogodzina" is not among the cases and yields null.
                case "KWH":
                    return Kilowatogodzina;
                case "DZIEN":
                case "DZIEŃ":
                case "D":
                    return Dzien;
                case "GODZINA":
                case "GODZ":
                // "H" is an extra alias for Godzina, although Godzina's own Code is "godz.".
                case "H":
                    return Godzina;
                case "MINUTA":
                case "MIN":
                    return Minuta;
            }

            // Unrecognized text gives null rather than an exception, so callers must check the
            // result before using Code or Name.
            return null;
        }
    }
}
