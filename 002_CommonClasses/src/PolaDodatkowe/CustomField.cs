using System.ComponentModel;
using CommonClasses.PolaDodatkowe.Enums;

namespace CommonClasses.PolaDodatkowe
{
    /// <summary>
    /// The value of one extra field of a record while a form edits it; the field's controls follow
    /// a new Value through PropertyChanged.
    /// </summary>
    public class CustomField : INotifyPropertyChanged
    {
        private object _value;

        public string Name { get; set; }

        public CustomFieldType Type { get; set; }

        public object Value
        {
            get => _value;
            set
            {
                if (Equals(_value, value))
                {
                    return;
                }
                _value = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
