/*
 * Holds one candidate document number and decides which string to show. A custom number typed by
 * the user wins, then a number the document already has, then a preview number from its numbering
 * line. Every setter ignores an unchanged value and raises PropertyChanged. The ExistingNumber and
 * PreviewNumber setters also raise it for DisplayNumber, because that value is derived from them.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using JetBrains.Annotations;
using BaseClasses.Helpers;

namespace CommonControls {
    public class DocumentNumber : INotifyPropertyChanged {
        private string _customNumber;
        private string _existingNumber;
        private string _previewNumber;
        private string _numberingLineName;
        private Guid _numberingLineGuid;
        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsCustomNumber {
            // True exactly when DisplayNumber returns the custom number, whatever the existing and
            // preview numbers hold.
            get { return _customNumber.IsNonEmptyString(); }
        }

        public string DisplayNumber {
            get {
                if (_customNumber.IsNonEmptyString()) {
                    return _customNumber;
                }

                if (ExistingNumber.IsNonEmptyString()) {
                    return ExistingNumber;
                }

                return PreviewNumber;
            }
            // Writing DisplayNumber stores only the custom number. Writing null, or any value that
            // fails IsNonEmptyString, makes the getter fall back to the existing number and then
            // the preview number. Writing the current preview text also stores it as custom,
            // because the comparison is made against the custom field, not the shown value.
            set {
                if (value == _customNumber) {
                    return;
                }

                _customNumber = value;
                OnPropertyChanged();
            }
        }

        public string ExistingNumber {
            get => _existingNumber;
            set {
                if (value == _existingNumber) {
                    return;
                }

                _existingNumber = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(DisplayNumber));
            }
        }

        public string PreviewNumber {
            get => _previewNumber;
            set {
                if (value == _previewNumber) {
                    return;
                }

                _previewNumber = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(DisplayNumber));
            }
        }

        public string NumberingLineName {
            get => _numberingLineName;
            set {
                if (value == _numberingLineName) {
                    return;
                }

                _numberingLineName = value;
                OnPropertyChanged();
            }
        }

        public Guid NumberingLineGuid {
            get => _numberingLineGuid;
            set {
                if (value.Equals(_numberingLineGuid)) {
                    return;
                }

                _numberingLineGuid = value;
                OnPropertyChanged();
            }
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            // The event is copied to a local before the null check, so a handler removed by
            // another thread between the check and the call is not invoked through a null
            // reference.
            PropertyChangedEventHandler handler = PropertyChanged;
            handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
