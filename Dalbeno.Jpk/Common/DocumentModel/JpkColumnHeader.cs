/*
 * Describes one table column: its name, value type, editing flags, allowed values and path. Most
 * setters raise PropertyChanged only when the stored value actually changes, letting bound views
 * refresh. The header also stores at most one validator and one invoke action, which configurators
 * install and other code reads back through the internal accessor methods. Every property except
 * Name carries JsonIgnore, so Name is the only one Json.NET serializes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Dalbeno.Jpk.Annotations;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.DocumentModel.Interfaces;
using Newtonsoft.Json;

namespace Dalbeno.Jpk.Common.DocumentModel {
    public class JpkColumnHeader : INotifyPropertyChanged, IJpkElement {
        #region Backing Fields

        /// <summary>
        /// Initialised with null! so the parameterless constructor compiles under nullable checks,
        /// but name, type and path stay null until assigned.
        /// </summary>
        private string name = null!;
        private string? description;
        private bool isEnumeration;
        private List<object>? allowedValues;
        private Type type = null!;
        private bool isReadOnly;
        private bool isRequired;
        private bool isVisible;
        private object? nullReplacementValue;
        private Func<JpkTableRow, JpkField, string?>? validator;
        private JpkFieldPath path = null!;
        private Action<JpkTableRow, JpkField>? invokeAction;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field at its default, so isVisible is false here, unlike in the other
        /// constructor.
        /// </summary>
        public JpkColumnHeader() { }

        public JpkColumnHeader(string name, Type type, string? description = null) {
            this.type = type;
            this.name = name;
            this.description = description;
            isEnumeration = false;
            allowedValues = null;
            isReadOnly = false;
            isRequired = false;
            // Columns built through this constructor start visible.
            isVisible = true;
        }

        #endregion

        #region Properties

        public string Name {
            get => name;
            set {
                if (value != name) {
                    name = value;
                    OnPropertyChanged(nameof(Name));
                }
            }
        }

        [JsonIgnore]
        public string? Description {
            get => description;
            set {
                if (value != description) {
                    description = value;
                    OnPropertyChanged(nameof(Description));
                }
            }
        }

        [JsonIgnore]
        public Type Type {
            get => type;
            set {
                if (!Equals(value, type)) {
                    type = value;
                    OnPropertyChanged(nameof(Type));
                }
            }
        }

        [JsonIgnore]
        public bool IsEnumeration {
            get => isEnumeration;
            set {
                if (value != isEnumeration) {
                    isEnumeration = value;
                    OnPropertyChanged(nameof(IsEnumeration));
                }
            }
        }

        [JsonIgnore]
        public List<object>? AllowedValues {
            get => allowedValues;
            set {
                // List<object> does not override Equals, so assigning a different list with the
                // same items still counts as a change and raises the event.
                if (!Equals(value, allowedValues)) {
                    allowedValues = value;
                    OnPropertyChanged(nameof(AllowedValues));
                }
            }
        }

        [JsonIgnore]
        public bool IsReadOnly {
            get => isReadOnly;
            set {
                if (value != isReadOnly) {
                    isReadOnly = value;
                    OnPropertyChanged(nameof(IsReadOnly));
                }
            }
        }

        [JsonIgnore]
        // ReSharper disable once MemberCanBePrivate.Global
        public bool IsRequired {
            get => isRequired;
            set {
                if (value != isRequired) {
                    isRequired = value;
                    OnPropertyChanged(nameof(IsRequired));
                }
            }
        }

        [JsonIgnore]
        public bool IsVisible {
            get => isVisible;
            set {
                if (value != isVisible) {
                    isVisible = value;
                    OnPropertyChanged(nameof(IsVisible));
                }
            }
        }

        [JsonIgnore]
        public object? NullReplacementValue {
            get => nullReplacementValue;
            set {
                nullReplacementValue = value;
            }
        }

        internal Func<JpkTableRow, JpkField, string?>? Validator() => validator;

        /// <summary>
        /// Assignment replaces any earlier validator, so only the last one added is kept and
        /// returned by Validator.
        /// </summary>
        internal void AddValidation(Func<JpkTableRow, JpkField, string?> val) => validator = val;

        [JsonIgnore]
        public JpkFieldPath Path { get => path; set => path = value; }

        internal Action<JpkTableRow, JpkField>? InvokeAction() => invokeAction;

        /// <summary>
        /// This also replaces rather than combines, and passing null clears the action.
        /// </summary>
        internal void AddInvokeAction(Action<JpkTableRow, JpkField>? act) => invokeAction = act;

        #endregion

        /// <summary>
        /// Shows the description in parentheses when present: Name P_1 with Description Total gives
        /// P_1 (Total). A blank or whitespace-only description yields just the name.
        /// </summary>
        public override string ToString() {
            if (string.IsNullOrWhiteSpace(Description)) {
                return Name;
            }

            return $"{Name} ({Description})";
        }

        #region INotifyPropertyChanged implementation

        /// <inheritdoc />
        public event PropertyChangedEventHandler? PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged(string propertyName) {
            // The null-conditional call skips raising the event when there are no subscribers.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
