/*
 * Declares attribute classes that only carry metadata. Some are empty markers, and the rest store
 * one or two values passed to their constructor. Each stored value is set once through a private
 * setter and exposed read-only. The JetBrains NotNull/CanBeNull marks describe the expected
 * nullability without enforcing it at run time.
 */
using System;
using System.Data;
using JetBrains.Annotations;

namespace DatabaseLibraries.Annotations {
    /// <summary>
    /// AllowMultiple lets one class carry several of these, one for each tag name and control type
    /// pair.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class AspChildControlTypeAttribute : Attribute {
        private string tagName;
        private Type controlType;
        /// <summary>
        /// Both arguments are stored as given. NotNull is only an annotation, so a null passed here
        /// is kept and later returned by the getters.
        /// </summary>
        public AspChildControlTypeAttribute([NotNull] string tagName, [NotNull] Type controlType) {
            this.TagName = tagName;
            this.ControlType = controlType;
        }
        [NotNull]
        public string TagName {
            get { return this.tagName; }
            private set { this.tagName = value; }
        }
        [NotNull]
        public Type ControlType {
            get { return this.controlType; }
            private set { this.controlType = value; }
        }
    }
    /// <summary>
    /// Empty marker attribute that holds no data, so only its presence on a method or property
    /// means anything.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class AspDataFieldAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class AspDataFieldsAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class AspMethodPropertyAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
    public sealed class AspMvcActionAttribute : Attribute {
        private string anonymousProperty;
        /// <summary>
        /// With this constructor AnonymousProperty stays null, which is why the getter is marked
        /// CanBeNull while the other constructor's parameter is NotNull.
        /// </summary>
        public AspMvcActionAttribute() { }
        public AspMvcActionAttribute([NotNull] string anonymousProperty) {
            this.AnonymousProperty = anonymousProperty;
        }
        [CanBeNull]
        public string AnonymousProperty {
            get { return this.anonymousProperty; }
            private set { this.anonymousProperty = value; }
        }
    }
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public sealed class AspMvcActionSelectorAttribute : Attribute { }
    /// <summary>
    /// Same shape as AspMvcActionAttribute, but allowed only on parameters.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class AspMvcAreaAttribute : Attribute {
        private string anonymousProperty;
        public AspMvcAreaAttribute() { }
        public AspMvcAreaAttribute([NotNull] string anonymousProperty) {
            this.AnonymousProperty = anonymousProperty;
        }
        [CanBeNull]
        public string AnonymousProperty {
            get { return this.anonymousProperty; }
            private set { this.anonymousProperty = value; }
        }
    }
    /// <summary>
    /// Can be applied many times, including at assembly level, so several format strings can be
    /// declared side by side; the two attributes below follow the same pattern.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Property | AttributeTargets.Field,
    AllowMultiple = true)]
    public sealed class AspMvcAreaMasterLocationFormatAttribute : Attribute {
        private string format;
        /// <summary>
        /// The format string is stored unchanged; nothing here checks or applies it.
        /// </summary>
        public AspMvcAreaMasterLocationFormatAttribute([NotNull] string format) {
            this.Format = format;
        }
        [NotNull]
        public string Format {
            get { return this.format; }
            private set { this.format = value; }
        }
    }
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Property | AttributeTargets.Field,
    AllowMultiple = true)]
    public sealed class AspMvcAreaPartialViewLocationFormatAttribute : Attribute {
        private string format;
        public AspMvcAreaPartialViewLocationFormatAttribute([NotNull] string format) {
            this.Format = format;
        }
        [NotNull]
        public string Format {
            get { return this.format; }
            private set { this.format = value; }
        }
    }
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Property | AttributeTargets.Field,
    AllowMultiple = true)]
    public sealed class AspMvcAreaViewLocationFormatAttribute : Attribute {
        private string format;
        public AspMvcAreaViewLocationFormatAttribute([NotNull] string format) {
            this.Format = format;
        }
        [NotNull]
        public string Format {
            get { return this.format; }
            private set { this.format = value; }
        }
    }
}
