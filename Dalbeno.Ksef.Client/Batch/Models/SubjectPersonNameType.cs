using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Dalbeno.Ksef.Client.Batch.Models
{
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
    [XmlType(TypeName = "SubjectPersonNameType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [DesignerCategory("code")]
    public class SubjectPersonNameType : SubjectNameType, INotifyPropertyChanged
    {
        [XmlIgnore]
        private string _firstName;
        [XmlIgnore]
        private string _surname;

        [MinLength(1)]
        [MaxLength(30)]
        [Required()]
        [XmlElement("FirstName", Order=0)]
        public string FirstName {
            get {
                return _firstName;
            }
            set {
                if (Equals(_firstName, value)) {
                    return;
                }

                _firstName = value;
                OnPropertyChanged("FirstName");
            }
        }

        [MinLength(1)]
        [MaxLength(81)]
        [Required()]
        [XmlElement("Surname", Order=1)]
        public string Surname {
            get {
                return _surname;
            }
            set {
                if (Equals(_surname, value)) {
                    return;
                }

                _surname = value;
                OnPropertyChanged("Surname");
            }
        }
    }
}
