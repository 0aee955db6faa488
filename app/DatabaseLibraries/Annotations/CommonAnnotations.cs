/*
 * Declares attribute classes that only carry metadata: they hold the values passed to their
 * constructors and have no behaviour of their own. AspChildControlTypeAttribute pairs a tag name
 * with a control type, AspMvcActionAttribute optionally holds one string, and the three remaining
 * classes are empty markers whose meaning comes only from where they are applied.
 */
using System;

namespace DatabaseLibraries.Annotations
{
    /// <summary>
    /// AllowMultiple is true, so one class may carry several of these, for example one per tag
    /// name.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
    public sealed class AspChildControlTypeAttribute : Attribute
    {
        private string _tagName;

        private System.Type _controlType;

        /// <summary>
        /// Both values go through the private setters, so they are fixed once the attribute is
        /// built.
        /// </summary>
        public AspChildControlTypeAttribute([NotNull] string tagName, [NotNull] System.Type controlType)
        {
            this.TagName = tagName;
            this.ControlType = controlType;
        }

        [NotNull]
        public string TagName
        {
            get
            {
                return this._tagName;
            }
            private set
            {
                this._tagName = value;
            }
        }

        [NotNull]
        public System.Type ControlType
        {
            get
            {
                return this._controlType;
            }
            private set
            {
                this._controlType = value;
            }
        }
    }

    /// <summary>
    /// ASP.NET MVC attribute. When applied to a parameter of an attribute,
    /// indicates that this parameter is an MVC action name
    /// </summary>
    /// <example><code>
    /// [ActionName("Foo")]
    /// public ActionResult Login(string returnUrl) {
    ///   ViewBag.ReturnUrl = Url.Action("Foo"); // OK
    ///   return RedirectToAction("Bar"); // Error: Cannot resolve action
    /// }
    /// </code></example>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
    public sealed class AspMvcActionAttribute : Attribute
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, which matches the CanBeNull
        /// marker on AnonymousProperty.
        /// </summary>
        private string _anonymousProperty;

        public AspMvcActionAttribute() {}

        public AspMvcActionAttribute(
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
    /// Marker with no members, allowed only on methods and properties, so code reading it can only
    /// test whether it is present.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class AspDataFieldAttribute : Attribute
    {}

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class AspDataFieldsAttribute : Attribute
    {}

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class AspMethodPropertyAttribute : Attribute
    {}
}
