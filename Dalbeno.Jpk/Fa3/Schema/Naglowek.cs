using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Fa3.Schema
{

    [Serializable]
    [GeneratedCode("System.Xml","4.8.3761.0")]
    [XmlRoot(Namespace="http://jpk.mf.gov.pl/wzor/2019/09/27/09271/", IsNullable=true)]
    [XmlType(Namespace="http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    public class TNaglowek
    {
        private TNaglowekKodFormularza kodFormularzaField;

        private sbyte wariantFormularzaField;

        private sbyte celZlozeniaField;

        private System.DateTime dataWytworzeniaJPKField;

        private System.DateTime dataOdField;

        private System.DateTime dataDoField;

        private TKodUS kodUrzeduField;

        private bool kodFormularzaFieldSpecified;

        private bool wariantFormularzaFieldSpecified;

        private bool celZlozeniaFieldSpecified;

        private bool dataWytworzeniaJPKFieldSpecified;

        private bool dataOdFieldSpecified;

        private bool dataDoFieldSpecified;

        private bool kodUrzeduFieldSpecified;

        public TNaglowek()
        {
            this.kodFormularzaField = new TNaglowekKodFormularza();
        }

        public virtual TNaglowekKodFormularza KodFormularza
        {
            get
            {
                return this.kodFormularzaField;
            }
            set
            {
                this.kodFormularzaField = value;
            }
        }

        public virtual sbyte WariantFormularza
        {
            get
            {
                return this.wariantFormularzaField;
            }
            set
            {
                this.wariantFormularzaField = value;
            }
        }

        public virtual sbyte CelZlozenia
        {
            get
            {
                return this.celZlozeniaField;
            }
            set
            {
                this.celZlozeniaField = value;
            }
        }

        public virtual System.DateTime DataWytworzeniaJPK
        {
            get
            {
                return this.dataWytworzeniaJPKField;
            }
            set
            {
                this.dataWytworzeniaJPKField = value;
            }
        }

        [XmlElement(DataType="date")]
        public virtual System.DateTime DataOd
        {
            get
            {
                return this.dataOdField;
            }
            set
            {
                this.dataOdField = value;
            }
        }

        [XmlElement(DataType="date")]
        public virtual System.DateTime DataDo
        {
            get
            {
                return this.dataDoField;
            }
            set
            {
                this.dataDoField = value;
            }
        }

        public virtual TKodUS KodUrzedu
        {
            get
            {
                return this.kodUrzeduField;
            }
            set
            {
                this.kodUrzeduField = value;
            }
        }

        [XmlIgnore]
        public bool KodFormularzaSpecified
        {
            get
            {
                return this.kodFormularzaFieldSpecified;
            }
            set
            {
                this.kodFormularzaFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool WariantFormularzaSpecified
        {
            get
            {
                return this.wariantFormularzaFieldSpecified;
            }
            set
            {
                this.wariantFormularzaFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool CelZlozeniaSpecified
        {
            get
            {
                return this.celZlozeniaFieldSpecified;
            }
            set
            {
                this.celZlozeniaFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool DataWytworzeniaJPKSpecified
        {
            get
            {
                return this.dataWytworzeniaJPKFieldSpecified;
            }
            set
            {
                this.dataWytworzeniaJPKFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool DataOdSpecified
        {
            get
            {
                return this.dataOdFieldSpecified;
            }
            set
            {
                this.dataOdFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool DataDoSpecified
        {
            get
            {
                return this.dataDoFieldSpecified;
            }
            set
            {
                this.dataDoFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool KodUrzeduSpecified
        {
            get
            {
                return this.kodUrzeduFieldSpecified;
            }
            set
            {
                this.kodUrzeduFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml","4.8.3761.0")]
    [XmlType(Namespace="http://jpk.mf.gov.pl/wzor/2019/09/27/09271/", AnonymousType=true)]
    public class TNaglowekKodFormularza
    {
        private string kodSystemowyField;

        private string wersjaSchemyField;

        private TKodFormularza valueField;

        private bool kodSystemowyFieldSpecified;

        private bool wersjaSchemyFieldSpecified;

        private bool valueFieldSpecified;

        public TNaglowekKodFormularza()
        {
            this.kodSystemowyField = p.ex(-1483477862);
            this.wersjaSchemyField = p.ex(-1483499803);
        }

        [XmlAttribute]
        public virtual string kodSystemowy
        {
            get
            {
                return this.kodSystemowyField;
            }
            set
            {
                this.kodSystemowyField = value;
            }
        }

        [XmlAttribute]
        public virtual string wersjaSchemy
        {
            get
            {
                return this.wersjaSchemyField;
            }
            set
            {
                this.wersjaSchemyField = value;
            }
        }

        [XmlText]
        public virtual TKodFormularza Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlIgnore]
        public bool kodSystemowySpecified
        {
            get
            {
                return this.kodSystemowyFieldSpecified;
            }
            set
            {
                this.kodSystemowyFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool wersjaSchemySpecified
        {
            get
            {
                return this.wersjaSchemyFieldSpecified;
            }
            set
            {
                this.wersjaSchemyFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool ValueSpecified
        {
            get
            {
                return this.valueFieldSpecified;
            }
            set
            {
                this.valueFieldSpecified = value;
            }
        }
    }
}
