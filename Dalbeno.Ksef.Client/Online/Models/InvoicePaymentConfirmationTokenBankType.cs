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
public class InvoicePaymentConfirmationTokenBankType : InvoicePaymentConfirmationTokenType, INotifyPropertyChanged
{
    [XmlIgnore]
    private AccountNumberType _sourceAccountNumber;

    [XmlIgnore]
    private AccountNumberType _destinationAccountNumber;

    [Required]
    [XmlElement("SourceAccountNumber", Order=0)]
    public AccountNumberType SourceAccountNumber
    {
        get => _sourceAccountNumber;
        set
        {
            if (_sourceAccountNumber == value)
            {
                return;
            }

            if (_sourceAccountNumber == null || value == null || false == _sourceAccountNumber.Equals(value))
            {
                _sourceAccountNumber = value;
                OnPropertyChanged(nameof(SourceAccountNumber));
            }
        }
    }

    [Required]
    [XmlElement("DestinationAccountNumber", Order=1)]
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
