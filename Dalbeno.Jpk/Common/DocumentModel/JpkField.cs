using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dalbeno.Jpk.Common.DocumentModel.Interfaces;
using Dalbeno.Jpk.Common.Utils;
using Newtonsoft.Json;

namespace Dalbeno.Jpk.Common.DocumentModel {
    /// <summary>
    /// One value of a JPK document: a form field, or a cell of a table row. Only Name and Value
    /// are stored in the document's JSON; the rest comes from the configurator.
    /// </summary>
    public partial class JpkField : INotifyPropertyChanged, IJpkElement {
        private readonly List<Func<string?>> validators = new List<Func<string?>>();
        private object? value;
        private bool isReadOnly;
        private bool isVisible = true;
        private string? errorMessage;

        public JpkField(string name, Type type, string? description = null) {
            Name = name;
            Type = type;
            Description = description;
        }

        public string Name { get; }

        [JsonIgnore] public string? Description { get; set; }

        [JsonIgnore] public Type Type { get; }

        public object? Value {
            get => value;
            set {
                if (!Equals(value, this.value)) {
                    this.value = value;
                    OnPropertyChanged(PropertyPath.Value);
                }
            }
        }

        [JsonIgnore] public bool IsEnumeration { get; set; }

        [JsonIgnore] public List<object>? AllowedValues { get; set; }

        [JsonIgnore] public object? NullReplacementValue { get; set; }

        [JsonIgnore]
        public bool IsReadOnly {
            get => isReadOnly;
            set { if (value != isReadOnly) { isReadOnly = value; OnPropertyChanged(nameof(IsReadOnly)); } }
        }

        [JsonIgnore] public bool IsRequired { get; set; }

        [JsonIgnore]
        public bool IsVisible {
            get => isVisible;
            set { if (value != isVisible) { isVisible = value; OnPropertyChanged(nameof(IsVisible)); } }
        }

        [JsonIgnore] public string? FieldGroup { get; set; }

        [JsonIgnore] public JpkFieldPath? Path { get; set; }

        /// <summary>
        /// The 1-based row of a table cell, null for a form field; fills the {row_number} token.
        /// </summary>
        [JsonIgnore] public int? RowNumber { get; set; }

        /// <summary>
        /// The message of the last Validate run, its tokens replaced; null when the value passed.
        /// </summary>
        [JsonIgnore]
        public string? ErrorMessage {
            get => errorMessage;
            private set { if (value != errorMessage) { errorMessage = value; OnPropertyChanged(nameof(ErrorMessage)); } }
        }

        public void AddValidator(Func<string?> validator) {
            validators.Add(validator);
        }

        /// <summary>
        /// Runs the validators in order; the first error wins.
        /// </summary>
        public string? Validate() {
            string? error = null;
            foreach (var validator in validators) {
                error = validator();
                if (error != null) break;
            }

            ErrorMessage = error == null ? null : FormatMessage(error);
            return ErrorMessage;
        }

        private string FormatMessage(string message) {
            var caption = Path != null ? Path.Caption(Name) : Name;
            return message
                .Replace("{field_caption}", string.IsNullOrEmpty(Description) ? caption : Description)
                .Replace("{parent_path_caption}", Path?.ParentCaption ?? string.Empty)
                .Replace("{row_number}", RowNumber.HasValue ? "(wiersz " + RowNumber + ")" : string.Empty)
                .Trim();
        }

        /// <summary>
        /// The value as T, or default(T) when it is null or can't be converted.
        /// </summary>
        public T GetValueOrDefault<T>() {
            if (value == null) return default!;
            if (value is T typed) return typed;
            var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            try {
                return (T)Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
            } catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException) {
                return default!;
            }
        }

        public override string ToString() => string.IsNullOrWhiteSpace(Description) ? Name : $"{Name} ({Description})";

        public event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
