using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Dalbeno.Ksef.Client.Batch.Models
{
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
    [XmlType(TypeName = "SubjectFullNameType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [DesignerCategory("code")]
    public class SubjectFullNameType : SubjectNameType, INotifyPropertyChanged
    {
        [XmlIgnore]
        private string _fullName;

        [MinLength(1)]
        [MaxLength(256)]
        [Required()]
        [XmlElement("FullName", Order=0)]
        public string FullName {
            get {
                return _fullName;
            }
            set {
                if (Equals(_fullName, value)) {
                    return;
                }

                _fullName = value;
                OnPropertyChanged("FullName");
            }
        }
    }
}
