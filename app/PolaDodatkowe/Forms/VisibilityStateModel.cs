/*
 * Bindable visibility flags for the fields and the tab structure, with HideFields as the inverse
 * of ShowFields. Setters return early on an unchanged value, so listeners get a notification only
 * on a real change.
 */
using System.ComponentModel;

namespace PolaDodatkowe.Forms
{
    public class VisibilityStateModel : INotifyPropertyChanged
    {
        private bool m_ShowFields;
        private bool m_ShowTabStructure;

        public bool ShowFields
        {
            get
            {
                return m_ShowFields;
            }
            set
            {
                if (value == m_ShowFields)
                {
                    return;
                }
                m_ShowFields = value;
                OnPropertyChanged(nameof(ShowFields));
                // HideFields has no storage of its own, so its change must be raised here or
                // bindings to it would go stale.
                OnPropertyChanged(nameof(HideFields));
            }
        }
        public bool HideFields => !ShowFields;

        public bool ShowTabStructure
        {
            get
            {
                return m_ShowTabStructure;
            }
            set
            {
                if (value == m_ShowTabStructure)
                {
                    return;
                }
                m_ShowTabStructure = value;
                OnPropertyChanged(nameof(ShowTabStructure));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName) {
            // The null-conditional invoke skips raising the event when nothing has subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
