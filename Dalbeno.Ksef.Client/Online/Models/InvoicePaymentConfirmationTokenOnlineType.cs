using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Dalbeno.Ksef.Client.Online.Models;

[GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
[Serializable()]
[DesignerCategory("code")]
[XmlType(AnonymousType = false, Namespace = "http://ksef.mf.gov.pl/schema/gtw/svc/online/types/2021/10/01/0001")]
public class InvoicePaymentConfirmationTokenOnlineType : InvoicePaymentConfirmationTokenType, INotifyPropertyChanged
{
    [XmlIgnore]
    private string _serviceType;

    [XmlIgnore]
    private SubjectIdentifierByType _destinationIdentifier;

    [XmlIgnore]
    private AccountNumberType _destinationAccountNumber;

    [MinLength(1)]
    [MaxLength(64)]
    [Required]
    [XmlElement("ServiceType", Order=0)]
    public string ServiceType
    {
        get => _serviceType;
        set
        {
            if (_serviceType == value)
            {
                return;
            }

            if (_serviceType == null || value == null || false == _serviceType.Equals(value))
            {
                _serviceType = value;
                OnPropertyChanged(nameof(ServiceType));
            }
        }
    }

    [XmlElement("DestinationIdentifier", Order=1)]
    public SubjectIdentifierByType DestinationIdentifier
    {
        get => _destinationIdentifier;
        set
        {
            if (_destinationIdentifier == value)
            {
                return;
            }

            if (_destinationIdentifier == null || value == null || false == _destinationIdentifier.Equals(value))
            {
                _destinationIdentifier = value;
                OnPropertyChanged(nameof(DestinationIdentifier));
            }
        }
    }

    [Required]
    [XmlElement("DestinationAccountNumber", Order=2)]
    public AccountNumberType DestinationAccountNumber
    {
        get => _destinationAccountNumber;
        set
        {
            if (_destinationAccountNumber == value)
            {
                return;
            }

            if (_destinationAccountNumber == null || value == null || false == _destinationAccountNumber.Equals(value))
            {
                _destinationAccountNumber = value;
                OnPropertyChanged(nameof(DestinationAccountNumber));
            }
        }
    }
}
