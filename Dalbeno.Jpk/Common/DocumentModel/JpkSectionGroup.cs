using System.Collections.ObjectModel;
using System.ComponentModel;
using Dalbeno.Jpk.Common.DocumentModel.Interfaces;

namespace Dalbeno.Jpk.Common.DocumentModel {
    /// <summary>
    /// A tab of the document's editor: the sections shown together.
    /// </summary>
    public partial class JpkSectionGroup : IJpkElement, IHaveJpkSections, INotifyPropertyChanged {
        private bool enabled = true;

        public JpkSectionGroup(string name, string? description) {
            Name = name;
            Description = description;
        }

        public string Name { get; }

        public string? Description { get; set; }

        public ObservableCollection<JpkSection> Sections { get; } = new ObservableCollection<JpkSection>();

        public bool Enabled {
            get => enabled;
            set {
                if (value != enabled) {
                    enabled = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Enabled)));
                }
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;
    }
}
