namespace Dalbeno.Ksef.Client.Online.Models
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("SubjectFullNameType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SubjectFullNameType : SubjectNameType, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _fullName;

        [System.Xml.Serialization.XmlElementAttribute("FullName", Order=0)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string FullName {
            get {
                return _fullName;
            }
            set {
                if ((_fullName == value)) {
                    return;
                }
                if (((_fullName == null) 
                            || ((value == null) 
                            || (_fullName.Equals(value) != true)))) {
                    _fullName = value;
                    OnPropertyChanged("FullName");
                }
            }
        }
    }
}

namespace Dalbeno.Ksef.Client.Online.Models
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("SubjectPersonNameType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SubjectPersonNameType : SubjectNameType, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _firstName;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _surname;

        [System.Xml.Serialization.XmlElementAttribute("FirstName", Order=0)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(30)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string FirstName {
            get {
                return _firstName;
            }
            set {
                if ((_firstName == value)) {
                    return;
                }
                if (((_firstName == null) 
                            || ((value == null) 
                            || (_firstName.Equals(value) != true)))) {
                    _firstName = value;
                    OnPropertyChanged("FirstName");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Surname", Order=1)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(81)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string Surname {
            get {
                return _surname;
            }
            set {
                if ((_surname == value)) {
                    return;
                }
                if (((_surname == null) 
                            || ((value == null) 
                            || (_surname.Equals(value) != true)))) {
                    _surname = value;
                    OnPropertyChanged("Surname");
                }
            }
        }
    }
}
