using System.ComponentModel;
using CommonClasses.PolaDodatkowe.Enums;

namespace CommonClasses.PolaDodatkowe
{
    /// <summary>
    /// One extra field of a record as an editor form holds it: its name, type and value. A change of
    /// the value is announced, so the controls built for the field follow it.
    /// </summary>
    public class CustomField : INotifyPropertyChanged
    {
        private object value;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Name { get; set; }

        public CustomFieldType Type { get; set; }

        public object Value
        {
            get { return value; }
            set
            {
                if (Equals(this.value, value))
                    return;
                this.value = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
            }
        }
    }
}
