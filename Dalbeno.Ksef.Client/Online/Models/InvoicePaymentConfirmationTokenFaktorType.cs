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
public class InvoicePaymentConfirmationTokenFaktorType : InvoicePaymentConfirmationTokenType, INotifyPropertyChanged
{
    [XmlIgnore]
    private SubjectIdentifierToType _sourceIdentifier;

    [XmlIgnore]
    private SubjectIdentifierByType _destinationIdentifier;

    [XmlIgnore]
    private AccountNumberType _destinationAccountNumber;

    [Required]
    [XmlElement("SourceIdentifier", Order=0)]
    public SubjectIdentifierToType SourceIdentifier
    {
        get => _sourceIdentifier;
        set
        {
            if (_sourceIdentifier == value)
            {
                return;
            }

            if (_sourceIdentifier == null || value == null || false == _sourceIdentifier.Equals(value))
            {
                _sourceIdentifier = value;
                OnPropertyChanged(nameof(SourceIdentifier));
            }
        }
    }

    [Required]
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
