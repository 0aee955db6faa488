/*
 * Holds six header values: a DateTime, two strings, an UrzadSkarbowy from Dalbeno.Jpk.Common, and
 * two ints. Each is exposed through a get/set property that stores what it is given, with no
 * validation and no check across values.
 */
using Dalbeno.Jpk.Common;
using System;

namespace Dalbeno.Jpk.V7M2.Model {
    
    
    public class JpkV7M2Naglowek {
        
        /// <summary>
        /// Because DateTime is a non-nullable struct, this field holds DateTime.MinValue until it
        /// is set. No Kind or time zone is enforced on the value.
        /// </summary>
        private System.DateTime dataWytworzeniaJpk;
        
        private string nazwaSystemu;
        
        private UrzadSkarbowy urzadSkarbowy;
        
        /// <summary>
        /// rok and miesiac default to 0 and accept any int, so a zero year or a month outside 1–12
        /// is kept as given.
        /// </summary>
        private int rok;
        
        private int miesiac;
        
        /// <summary>
        /// celZlozenia is a free string with no set of allowed values enforced here, and it is null
        /// until assigned.
        /// </summary>
        private string celZlozenia;
        
        public JpkV7M2Naglowek() {
        }
        
        public System.DateTime DataWytworzeniaJpk {
            get {
                return this.dataWytworzeniaJpk;
            }
            set {
                this.dataWytworzeniaJpk = value;
            }
        }
        
        public string NazwaSystemu {
            get {
                return this.nazwaSystemu;
            }
            set {
                this.nazwaSystemu = value;
            }
        }
        
        public UrzadSkarbowy UrzadSkarbowy {
            get {
                return this.urzadSkarbowy;
            }
            set {
                this.urzadSkarbowy = value;
            }
        }
        
        public int Rok {
            get {
                return this.rok;
            }
            set {
                this.rok = value;
            }
        }
        
        public int Miesiac {
            get {
                return this.miesiac;
            }
            set {
                this.miesiac = value;
            }
        }
        
        public string CelZlozenia {
            get {
                return this.celZlozenia;
            }
            set {
                this.celZlozenia = value;
            }
        }
    }
}
