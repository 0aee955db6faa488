    using System;
    using System.Text;

namespace Dalbeno.Ksef.Client.Online.Models
    {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FileUnlimitedHashType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FileUnlimitedHashType : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnore()]
        private HashSHAType _hashSHA;

        [System.Xml.Serialization.XmlIgnore()]
        private long _fileSize;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("HashSHA", Order=0)]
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

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("FileSize", Order=1)]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("HashSHAType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HashSHAType : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnore()]
        private string _algorithm = "SHA-256";

        [System.Xml.Serialization.XmlIgnore()]
        private string _encoding = "Base64";

        [System.Xml.Serialization.XmlIgnore()]
        private string _value;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Algorithm", Order=0)]
        public string Algorithm {
            get {
                return this._algorithm;
            }
            set {
                if ((object.ReferenceEquals(this._algorithm, value) != true)) {
                    if (((this._algorithm == null) 
                                || ((value == null) 
                                || (this._algorithm.Equals(value) != true)))) {
                        this._algorithm = value;
                        this.OnPropertyChanged("Algorithm");
                    }
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Encoding", Order=1)]
        public string Encoding {
            get {
                return this._encoding;
            }
            set {
                if ((object.ReferenceEquals(this._encoding, value) != true)) {
                    if (((this._encoding == null) 
                                || ((value == null) 
                                || (this._encoding.Equals(value) != true)))) {
                        this._encoding = value;
                        this.OnPropertyChanged("Encoding");
                    }
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(44)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(44)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Value", Order=2)]
        public string Value {
            get {
                return this._value;
            }
            set {
                if ((object.ReferenceEquals(this._value, value) != true)) {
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
    [System.Xml.Serialization.XmlTypeAttribute("File50MBHashType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class File50MBHashType : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnore()]
        private HashSHAType _hashSHA;

        [System.Xml.Serialization.XmlIgnore()]
        private string _fileSize;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("HashSHA", Order=0)]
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

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("FileSize", Order=1)]
        public string FileSize {
            get {
                return this._fileSize;
            }
            set {
                if ((object.ReferenceEquals(this._fileSize, value) != true)) {
                    if (((this._fileSize == null) 
                                || ((value == null) 
                                || (this._fileSize.Equals(value) != true)))) {
                        this._fileSize = value;
                        this.OnPropertyChanged("FileSize");
                    }
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("EncryptionType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EncryptionType : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnore()]
        private EncryptionKeyType _encryptionKey;

        [System.Xml.Serialization.XmlIgnore()]
        private EncryptionInitializationVectorType _encryptionInitializationVector;

        [System.Xml.Serialization.XmlIgnore()]
        private EncryptionAlgorithmKeyType _encryptionAlgorithmKey;

        [System.Xml.Serialization.XmlIgnore()]
        private EncryptionAlgorithmDataType _encryptionAlgorithmData;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("EncryptionKey", Order=0)]
        public EncryptionKeyType EncryptionKey {
            get {
                return this._encryptionKey;
            }
            set {
                if ((object.ReferenceEquals(this._encryptionKey, value) != true)) {
                    if (((this._encryptionKey == null) 
                                || ((value == null) 
                                || (this._encryptionKey.Equals(value) != true)))) {
                        this._encryptionKey = value;
                        this.OnPropertyChanged("EncryptionKey");
                    }
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("EncryptionInitializationVector", Order=1)]
        public EncryptionInitializationVectorType EncryptionInitializationVector {
            get {
                return this._encryptionInitializationVector;
            }
            set {
                if ((object.ReferenceEquals(this._encryptionInitializationVector, value) != true)) {
                    if (((this._encryptionInitializationVector == null) 
                                || ((value == null) 
                                || (this._encryptionInitializationVector.Equals(value) != true)))) {
                        this._encryptionInitializationVector = value;
                        this.OnPropertyChanged("EncryptionInitializationVector");
                    }
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("EncryptionAlgorithmKey", Order=2)]
        public EncryptionAlgorithmKeyType EncryptionAlgorithmKey {
            get {
                return this._encryptionAlgorithmKey;
            }
            set {
                if ((object.ReferenceEquals(this._encryptionAlgorithmKey, value) != true)) {
                    if (((this._encryptionAlgorithmKey == null) 
                                || ((value == null) 
                                || (this._encryptionAlgorithmKey.Equals(value) != true)))) {
                        this._encryptionAlgorithmKey = value;
                        this.OnPropertyChanged("EncryptionAlgorithmKey");
                    }
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("EncryptionAlgorithmData", Order=3)]
        public EncryptionAlgorithmDataType EncryptionAlgorithmData {
            get {
                return this._encryptionAlgorithmData;
            }
            set {
                if ((object.ReferenceEquals(this._encryptionAlgorithmData, value) != true)) {
                    if (((this._encryptionAlgorithmData == null) 
                                || ((value == null) 
                                || (this._encryptionAlgorithmData.Equals(value) != true)))) {
                        this._encryptionAlgorithmData = value;
                        this.OnPropertyChanged("EncryptionAlgorithmData");
                    }
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("EncryptionKeyType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EncryptionKeyType : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnore()]
        private string _encoding = "Base64";

        [System.Xml.Serialization.XmlIgnore()]
        private string _algorithm = "AES";

        [System.Xml.Serialization.XmlIgnore()]
        private int _size = 256;

        [System.Xml.Serialization.XmlIgnore()]
        private string _value;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Encoding", Order=0)]
        public string Encoding {
            get {
                return this._encoding;
            }
            set {
                if ((object.ReferenceEquals(this._encoding, value) != true)) {
                    if (((this._encoding == null) 
                                || ((value == null) 
                                || (this._encoding.Equals(value) != true)))) {
                        this._encoding = value;
                        this.OnPropertyChanged("Encoding");
                    }
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Algorithm", Order=1)]
        public string Algorithm {
            get {
                return this._algorithm;
            }
            set {
                if ((object.ReferenceEquals(this._algorithm, value) != true)) {
                    if (((this._algorithm == null) 
                                || ((value == null) 
                                || (this._algorithm.Equals(value) != true)))) {
                        this._algorithm = value;
                        this.OnPropertyChanged("Algorithm");
                    }
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Size", Order=2)]
        public int Size {
            get {
                return this._size;
            }
            set {
                if ((this._size.Equals(value) != true)) {
                    this._size = value;
                    this.OnPropertyChanged("Size");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Encryption key bytes encrypted with service certificate public key (transformation RSA/" +
            "ECB/PKCS#1) and then encoded with Base64")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(344)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(344)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Value", Order=3)]
        public string Value {
            get {
                return this._value;
            }
            set {
                if ((object.ReferenceEquals(this._value, value) != true)) {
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
    [System.Xml.Serialization.XmlTypeAttribute("EncryptionInitializationVectorType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EncryptionInitializationVectorType : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnore()]
        private string _encoding = "Base64";

        [System.Xml.Serialization.XmlIgnore()]
        private int _bytes = 16;

        [System.Xml.Serialization.XmlIgnore()]
        private string _value;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Encoding", Order=0)]
        public string Encoding {
            get {
                return this._encoding;
            }
            set {
                if ((object.ReferenceEquals(this._encoding, value) != true)) {
                    if (((this._encoding == null) 
                                || ((value == null) 
                                || (this._encoding.Equals(value) != true)))) {
                        this._encoding = value;
                        this.OnPropertyChanged("Encoding");
                    }
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Bytes", Order=1)]
        public int Bytes {
            get {
                return this._bytes;
            }
            set {
                if ((this._bytes.Equals(value) != true)) {
                    this._bytes = value;
                    this.OnPropertyChanged("Bytes");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.MinLengthAttribute(24)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(24)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Value", Order=2)]
        public string Value {
            get {
                return this._value;
            }
            set {
                if ((object.ReferenceEquals(this._value, value) != true)) {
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
    [System.Xml.Serialization.XmlTypeAttribute("EncryptionAlgorithmKeyType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EncryptionAlgorithmKeyType : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnore()]
        private string _algorithm = "RSA";

        [System.Xml.Serialization.XmlIgnore()]
        private string _mode = "ECB";

        [System.Xml.Serialization.XmlIgnore()]
        private string _padding = "PKCS#1";

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Algorithm", Order=0)]
        public string Algorithm {
            get {
                return this._algorithm;
            }
            set {
                if ((object.ReferenceEquals(this._algorithm, value) != true)) {
                    if (((this._algorithm == null) 
                                || ((value == null) 
                                || (this._algorithm.Equals(value) != true)))) {
                        this._algorithm = value;
                        this.OnPropertyChanged("Algorithm");
                    }
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Mode", Order=1)]
        public string Mode {
            get {
                return this._mode;
            }
            set {
                if ((object.ReferenceEquals(this._mode, value) != true)) {
                    if (((this._mode == null) 
                                || ((value == null) 
                                || (this._mode.Equals(value) != true)))) {
                        this._mode = value;
                        this.OnPropertyChanged("Mode");
                    }
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Padding", Order=2)]
        public string Padding {
            get {
                return this._padding;
            }
            set {
                if ((object.ReferenceEquals(this._padding, value) != true)) {
                    if (((this._padding == null) 
                                || ((value == null) 
                                || (this._padding.Equals(value) != true)))) {
                        this._padding = value;
                        this.OnPropertyChanged("Padding");
                    }
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("EncryptionAlgorithmDataType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EncryptionAlgorithmDataType : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnore()]
        private string _algorithm = "AES";

        [System.Xml.Serialization.XmlIgnore()]
        private string _mode = "CBC";

        [System.Xml.Serialization.XmlIgnore()]
        private string _padding = "PKCS#7";

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Algorithm", Order=0)]
        public string Algorithm {
            get {
                return this._algorithm;
            }
            set {
                if ((object.ReferenceEquals(this._algorithm, value) != true)) {
                    if (((this._algorithm == null) 
                                || ((value == null) 
                                || (this._algorithm.Equals(value) != true)))) {
                        this._algorithm = value;
                        this.OnPropertyChanged("Algorithm");
                    }
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Mode", Order=1)]
        public string Mode {
            get {
                return this._mode;
            }
            set {
                if ((object.ReferenceEquals(this._mode, value) != true)) {
                    if (((this._mode == null) 
                                || ((value == null) 
                                || (this._mode.Equals(value) != true)))) {
                        this._mode = value;
                        this.OnPropertyChanged("Mode");
                    }
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Padding", Order=2)]
        public string Padding {
            get {
                return this._padding;
            }
            set {
                if ((object.ReferenceEquals(this._padding, value) != true)) {
                    if (((this._padding == null) 
                                || ((value == null) 
                                || (this._padding.Equals(value) != true)))) {
                        this._padding = value;
                        this.OnPropertyChanged("Padding");
                    }
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("AccountNumberType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AccountNumberType : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnore()]
        private string _nRB;

        [System.Xml.Serialization.XmlIgnore()]
        private string _iBAN;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(PL)?[0-9]{2}[0-9]{8}[0-9]{16}")]
        [System.Xml.Serialization.XmlElementAttribute("NRB", Order=0)]
        public string NRB {
            get {
                return this._nRB;
            }
            set {
                if ((object.ReferenceEquals(this._nRB, value) != true)) {
                    if (((this._nRB == null) 
                                || ((value == null) 
                                || (this._nRB.Equals(value) != true)))) {
                        this._nRB = value;
                        this.OnPropertyChanged("NRB");
                    }
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[A-Z]{2}[0-9]{2}[A-Z0-9]{10,30}")]
        [System.Xml.Serialization.XmlElementAttribute("IBAN", Order=1)]
        public string IBAN {
            get {
                return this._iBAN;
            }
            set {
                if ((object.ReferenceEquals(this._iBAN, value) != true)) {
                    if (((this._iBAN == null) 
                                || ((value == null) 
                                || (this._iBAN.Equals(value) != true)))) {
                        this._iBAN = value;
                        this.OnPropertyChanged("IBAN");
                    }
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("SubjectNameType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjectFullNameType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjectPersonNameType))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class SubjectNameType : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnore()]
        private string _tradeName;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("TradeName", Order=0)]
        public string TradeName {
            get {
                return this._tradeName;
            }
            set {
                if ((object.ReferenceEquals(this._tradeName, value) != true)) {
                    if (((this._tradeName == null) 
                                || ((value == null) 
                                || (this._tradeName.Equals(value) != true)))) {
                        this._tradeName = value;
                        this.OnPropertyChanged("TradeName");
                    }
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("SubjectIdentifierByType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjectIdentifierByCompanyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjectIdentifierInternalType))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class SubjectIdentifierByType : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnore()]
        private string _identifier;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Identifier", Order=0)]
        public string Identifier {
            get {
                return this._identifier;
            }
            set {
                if ((object.ReferenceEquals(this._identifier, value) != true)) {
                    if (((this._identifier == null) 
                                || ((value == null) 
                                || (this._identifier.Equals(value) != true)))) {
                        this._identifier = value;
                        this.OnPropertyChanged("Identifier");
                    }
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("SubjectIdentifierToType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjectIdentifierToCompanyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjectIdentifierToNoneType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjectIdentifierToOtherTaxType))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class SubjectIdentifierToType : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnore()]
        private string _identifier;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Identifier", Order=0)]
        public string Identifier {
            get {
                return this._identifier;
            }
            set {
                if ((object.ReferenceEquals(this._identifier, value) != true)) {
                    if (((this._identifier == null) 
                                || ((value == null) 
                                || (this._identifier.Equals(value) != true)))) {
                        this._identifier = value;
                        this.OnPropertyChanged("Identifier");
                    }
                }
            }
        }
    }


}
