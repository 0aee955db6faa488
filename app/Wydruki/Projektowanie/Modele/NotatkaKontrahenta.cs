/*
 * Carries three values, a DateTime and the strings Temat and Tresc, through plain get/set
 * properties with no checks. Data defaults to DateTime.MinValue and both strings default to null.
 */
using System;

namespace Wydruki.Projektowanie.Modele
{
    public class NotatkaKontrahenta
    {
        private DateTime data;
        private string temat;
        private string tresc;

        public DateTime Data
        { 
            get { return data; } 
            set { data = value; } 
        }
        
        public string Temat 
        { 
            get { return temat; }
            set { temat = value; } 
        }
        
        public string Tresc 
        { 
            get { return tresc; }
            set { tresc = value; } 
        }
    }
}
