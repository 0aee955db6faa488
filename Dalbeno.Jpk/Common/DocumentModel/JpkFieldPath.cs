using System;
using System.Collections.Generic;
using System.Linq;

namespace Dalbeno.Jpk.Common.DocumentModel {
    /// <summary>
    /// Where a field sits in its document: group, section, field. Captions are looked up in the
    /// document's variables (its display names) when asked for, so names loaded later still count.
    /// </summary>
    public sealed class JpkFieldPath {
        private readonly Func<Dictionary<string, string>> variables;
        private readonly string[] parts;

        public JpkFieldPath(Func<Dictionary<string, string>> variables, string root)
            : this(variables, new[] { root }) { }

        private JpkFieldPath(Func<Dictionary<string, string>> variables, string[] parts) {
            this.variables = variables;
            this.parts = parts;
        }

        public JpkFieldPath Append(string name) {
            return new JpkFieldPath(variables, parts.Concat(new[] { name }).ToArray());
        }

        public string Name => parts[parts.Length - 1];

        /// <summary>
        /// The captions of the parts above this one, joined by " / ".
        /// </summary>
        public string ParentCaption => string.Join(" / ", parts.Take(parts.Length - 1).Select(Caption));

        public string Caption(string part) {
            var names = variables?.Invoke();
            return names != null && names.TryGetValue(part, out var caption) && !string.IsNullOrEmpty(caption) ? caption : part;
        }

        public override string ToString() => string.Join("/", parts);
    }
}
