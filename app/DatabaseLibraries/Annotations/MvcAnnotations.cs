/*
 * Declares attribute classes that each hold at most one string and have no behaviour.
 * AspMvcAreaAttribute optionally stores a name, the three location format attributes each require
 * a format string, and AspMvcActionSelectorAttribute is an empty marker. In every class that holds
 * a value, the value is set once in the constructor through a private setter and is only read
 * afterwards.
 */
using System;

namespace DatabaseLibraries.Annotations
{
    /// <summary>
    /// Indicates that marked parameter is an MVC area name
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false)]
    public sealed class AspMvcAreaAttribute : Attribute
    {
        /// <summary>
        /// Null when the parameterless constructor is used; only the string constructor sets it.
        /// </summary>
        private string _anonymousProperty;

        public AspMvcAreaAttribute() {}

        public AspMvcAreaAttribute(
          [NotNull] string anonymousProperty)
        {
            this.AnonymousProperty = anonymousProperty;
        }

        [CanBeNull]
        public string AnonymousProperty
        {
            get
            {
                return this._anonymousProperty;
            }
            private set
            {
                this._anonymousProperty = value;
            }
        }
    }

    /// <summary>
    /// Allowed on the assembly as well as on properties and fields, and AllowMultiple is true, so
    /// several formats can be declared side by side.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public sealed class AspMvcAreaMasterLocationFormatAttribute : Attribute
    {
        private string _format;

        public AspMvcAreaMasterLocationFormatAttribute(
          [NotNull] string format)
        {
            // Stored as given; the attribute keeps no other state, so Format is all that a reader
            // of it gets.
            this.Format = format;
        }

        [NotNull]
        public string Format
        {
            get
            {
                return this._format;
            }
            private set
            {
                this._format = value;
            }
        }
    }

    /// <summary>
    /// Same shape as the master location format attribute above, with the same targets and the same
    /// multiplicity.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public sealed class AspMvcAreaPartialViewLocationFormatAttribute : Attribute
    {
        private string _format;

        public AspMvcAreaPartialViewLocationFormatAttribute(
          [NotNull] string format)
        {
            this.Format = format;
        }

        [NotNull]
        public string Format
        {
            get
            {
                return this._format;
            }
            private set
            {
                this._format = value;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public sealed class AspMvcAreaViewLocationFormatAttribute : Attribute
    {
        private string _format;

        public AspMvcAreaViewLocationFormatAttribute(
          [NotNull] string format)
        {
            this.Format = format;
        }

        [NotNull]
        public string Format
        {
            get
            {
                return this._format;
            }
            private set
            {
                this._format = value;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public sealed class AspMvcActionSelectorAttribute : Attribute
    {
        /// <summary>
        /// The only constructor takes no arguments, since the class holds no values.
        /// </summary>
        public AspMvcActionSelectorAttribute() {}
    }
}
