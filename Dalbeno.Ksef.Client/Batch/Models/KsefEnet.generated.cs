namespace Dalbeno.Ksef.Client.Batch.Models {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentTypeType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    public class DocumentTypeType : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ServiceType _service;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private FormCodeType _formCode;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Service", Order=0)]
        [System.ComponentModel.DataAnnotations.Required()]
        public ServiceType Service {
            get {
                return this._service;
            }
            set {
                if ((this._service.Equals(value) != true)) {
                    this._service = value;
                    this.OnPropertyChanged("Service");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FormCode", Order=1)]
        [System.ComponentModel.DataAnnotations.Required()]
        public FormCodeType FormCode {
            get {
                return this._formCode;
            }
            set {
                if ((object.ReferenceEquals(this._formCode, value) != true)) {
                    if (((this._formCode == null) 
                                || ((value == null) 
                                || (this._formCode.Equals(value) != true)))) {
                        this._formCode = value;
                        this.OnPropertyChanged("FormCode");
                    }
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FormCodeType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    public class FormCodeType : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _systemCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _schemaVersion;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _targetNamespace;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _value;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SystemCode", Order=0)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        public string SystemCode {
            get {
                return this._systemCode;
            }
            set {
                if ((_systemCode != value)) {
                    if (((this._systemCode == null) 
                                || ((value == null) 
                                || (this._systemCode.Equals(value) != true)))) {
                        this._systemCode = value;
                        this.OnPropertyChanged("SystemCode");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SchemaVersion", Order=1)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(16)]
        public string SchemaVersion {
            get {
                return this._schemaVersion;
            }
            set {
                if ((_schemaVersion != value)) {
                    if (((this._schemaVersion == null) 
                                || ((value == null) 
                                || (this._schemaVersion.Equals(value) != true)))) {
                        this._schemaVersion = value;
                        this.OnPropertyChanged("SchemaVersion");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TargetNamespace", Order=2)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(256)]
        public string TargetNamespace {
            get {
                return this._targetNamespace;
            }
            set {
                if ((_targetNamespace != value)) {
                    if (((this._targetNamespace == null) 
                                || ((value == null) 
                                || (this._targetNamespace.Equals(value) != true)))) {
                        this._targetNamespace = value;
                        this.OnPropertyChanged("TargetNamespace");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Value", Order=3)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(256)]
        public string Value {
            get {
                return this._value;
            }
            set {
                if ((_value != value)) {
                    if (((this._value == null) 
                                || ((value == null) 
                                || (this._value.Equals(value) != true)))) {
                        this._value = value;
                        this.OnPropertyChanged("Value");
                    }
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FileUnlimitedHashType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PackageFileHashType))]
    public class FileUnlimitedHashType : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private HashSHAType _hashSHA;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _fileSize;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HashSHA", Order=0)]
        [System.ComponentModel.DataAnnotations.Required()]
        public HashSHAType HashSHA {
            get {
                return this._hashSHA;
            }
            set {
                if ((object.ReferenceEquals(this._hashSHA, value) != true)) {
                    if (((this._hashSHA == null) 
                                || ((value == null) 
                                || (this._hashSHA.Equals(value) != true)))) {
                        this._hashSHA = value;
                        this.OnPropertyChanged("HashSHA");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FileSize", Order=1)]
        [System.ComponentModel.DataAnnotations.Required()]
        public long FileSize {
            get {
                return this._fileSize;
            }
            set {
                if ((this._fileSize.Equals(value) != true)) {
                    this._fileSize = value;
                    this.OnPropertyChanged("FileSize");
                }
            }
        }
    }
}
