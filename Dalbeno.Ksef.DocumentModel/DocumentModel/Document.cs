/*
 * Wraps an XML-serializable data object of type TData as the root of an element tree and handles
 * reading, writing and validating it. Child elements are built lazily from TData's element
 * properties and are looked up by name or by a path taken from a lambda expression. Assigning Data
 * initializes null objects, refreshes every descendant element and then raises DataChanged.
 * Writing clears null objects only for the time of serialization, and XSD validation re-reads the
 * serialized output against the schemas that the data supplies.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Linq;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Config;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Extensions;
using Dalbeno.Ksef.DocumentModel.Helpers;
using Dalbeno.Ksef.DocumentModel.Models;
using IXmlSchemaInfo = Dalbeno.Ksef.DocumentModel.Models.IXmlSchemaInfo;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel
{
    public class Document<TData> : IElement, IDocument where TData : IXmlSchemaInfo
    {
        private TData _data;
		/// <summary>
		/// Built on first access and keyed by each element's Name; the elements receive this
		/// document as their parent.
		/// </summary>
		private Lazy<Dictionary<string, IElement>> _elementsByName;
		private string _description;
        private string _groupName;
        private string _displayName;
        private int? _order;

        public event EventHandler DataChanged;
 
        public Document()
        {
			_elementsByName = new Lazy<Dictionary<string, IElement>>(CreateElementsByName);
        }

		/// <summary>
		/// The Data setter has already initialized null objects, so passing true strips them again
		/// right after loading.
		/// </summary>
		public static Document<TData> FromXml(string xml, bool clearNullObjects = false)
		{
			var document = new Document<TData>();
			document.Data = (TData)DeserializeData(xml);
			if (clearNullObjects)
				document.ClearNullObjects();

			return document;
		}

        /// <summary>
        /// As the root, the document reports fixed metadata: it is always required and read-only
        /// and has no pattern, length limits or validation error of its own.
        /// </summary>
        public ElementType ElementType => ElementType.Root;

        public string Path => Name;

        public string DisplayPath => DisplayName;

		public string Name => typeof (TData).Name;

	    public string XmlName => typeof(TData).GetXmlRootName();

	    public string DisplayName
	    {
            get { return _displayName ?? Name; }
		    set { _displayName = value; }
	    }

	    public string Description
	    {
		    get { return _description; }
		    set { _description = value; }
	    }

	    public int Order
	    {
	        get { return _order ?? 0; }
	        set { _order = value; }
	    }

        public bool IsVisible { get; set; } = true;

        public TData Data
        {
            get
            {
                return _data;
            }
            set
            {
                // Null objects are initialized before the value is stored, and RefreshData runs
                // before the event, so DataChanged handlers see elements that already reflect the
                // new data.
                value.InitNullObjects();
                _data = value;
                RefreshData();
                OnDataChanged();
            }
        }

        public object DisplayData
        {
            get { return Data; }
            set { Data = (TData)value; }
        }

        object IElement.Data
        {
            get { return Data; }
            set { Data = (TData)value; }
        }

        IXmlSchemaInfo IDocument.Data
        {
            get { return Data; }
            set { Data = (TData)value; }
        }

        public Type DataType => typeof(TData);

	    public bool IsRequired => true;

		public bool IsReadOnly => true;

	    public string RegexPattern => null;

	    public string XmlDataType => null;

	    public int? MinLength => null;

	    public int? MaxLength => null;

        public string GroupName
        {
            // Without an explicit value, the group name is derived from Path, which for the root
            // is the TData type name.
            get { return _groupName ?? Path.GroupName(); }
            set { _groupName = value; }
        }

	    public string GroupDisplayName { get; set; }

	    public GroupInitialState GroupInitialState { get; set; }

	    public string GroupDescription { get; set; }

	    public int GroupOrder { get; set; }

	    public string ValidationError => null;

	    public bool IsValidationErrorVisible => true;

	    public bool ShouldValidate() => true;

	    /// <summary>
        /// Child elements of the document.
        /// </summary>
        public IEnumerable<IElement> Elements => ElementsByName.Values.ToList();

	    /// <summary>
	    /// Child elements of the document by name.
	    /// </summary>
	    protected Dictionary<string, IElement> ElementsByName => _elementsByName.Value;

		/// <summary>
		/// Saves the document to the stream in the XML file format.
		/// </summary>
		public void WriteTo(Stream stream)
		{
			// Null objects are cleared only while serializing; the finally block re-initializes
			// them, so the in-memory graph returns to its initialized state even if serialization
			// throws.
			Data.ClearNullObjects();
			try
			{
				var namespaces = new XmlSerializerNamespaces();
				string defaultNamespace = string.Empty;
			    if (Data is IXmlSchemaInfo schemaInfo)
			    {
			        foreach (var nsDecl in schemaInfo.GetXmlNamespaceDeclarations())
			        {
                        // A declaration with an empty prefix becomes the serializer's default
                        // namespace; if there are several, the last one wins.
                        if (nsDecl.Prefix == string.Empty)
			                defaultNamespace = nsDecl.Namespace;
			            namespaces.Add(nsDecl.Prefix, nsDecl.Namespace);
			        }
			    }

				var serializer = new XmlSerializer(Data.GetType(), defaultNamespace);
				// The writer is flushed but not disposed, so the caller's stream stays open for
				// further reads, as ToXml and ValidateXsd rely on.
				var writer = new XmlTextWriter(stream, System.Text.Encoding.UTF8) { Formatting = Formatting.Indented };
				serializer.Serialize(writer, Data, namespaces);
				writer.Flush();
			}
			finally 
			{
				Data.InitNullObjects();
			}
		}

		public string ToXml()
		{
			using (var stream = new MemoryStream())
			{
				WriteTo(stream);
				stream.Position = 0;
				var xml = System.Text.Encoding.UTF8.GetString(stream.ToArray());
				return xml;
			}
		}

		/// <summary>
		/// Loads the document from the specified xml string replacing data of the document.
		/// </summary>
		/// <param name="xml">Xml with the document.</param>
		public void LoadXml(string xml)
		{
		    // Unlike FromXml with clearNullObjects, this leaves the data with null objects
		    // initialized, and it refreshes elements and raises DataChanged through the setter.
		    Data = (TData)DeserializeData(xml);
		}

	    public XmlSchemaValidationResult ValidateXsd()
	    {
	        var readerSettings = new XmlReaderSettings();
	        readerSettings.ValidationType = ValidationType.Schema;
	        readerSettings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;

			// Kept in a variable so that, on failure, its LastErrorMessage can explain a schema
			// that could not be resolved.
			var xmlResolver = new OfflineXmlSchemaResolver();
            readerSettings.Schemas = new XmlSchemaSet { XmlResolver = xmlResolver };

            if (Data is IXmlSchemaInfo schemaInfo)
                foreach (var schema in schemaInfo.GetXmlSchemas().ToList())
                    readerSettings.Schemas.Add(schema);

	        var warnings = new List<XmlSchemaValidationMessage>();
            var errors = new List<XmlSchemaValidationMessage>();
	        // Warnings are reported only because of ReportValidationWarnings; every other severity
	        // is counted as an error.
	        readerSettings.ValidationEventHandler += (sender, e) =>
	        {
	            if (e.Severity == XmlSeverityType.Warning)
	                warnings.Add(new XmlSchemaValidationMessage { Message = e.Message, Exception = e.Exception });
	            else
	                errors.Add(new XmlSchemaValidationMessage { Message = e.Message, Exception = e.Exception });
	        };

	        using (var stream = new MemoryStream())
	        {
	            WriteTo(stream);
	            stream.Position = 0;

				try
				{
	                var reader = XmlReader.Create(stream, readerSettings);
	                // Validation happens as a side effect of reading, so the whole document must
	                // be read for every event to fire.
	                while (reader.Read())
	                {
	                }

	                return new XmlSchemaValidationResult { Errors = errors, Warnings = warnings };
	            }
				catch (Exception ex)
				{
					// If the resolver recorded a message, it replaces the generic failure and the
					// original is kept as the inner exception; otherwise the exception is rethrown
					// with its stack intact.
					if (xmlResolver.LastErrorMessage != null)
						throw new InvalidOperationException(xmlResolver.LastErrorMessage, ex);
					throw;
				}
			}
		}

	    /// <summary>
        /// Validates document and returns validation result
        /// </summary>
        public ValidationResult Validate()
        {
            var result = new ValidationResult { Errors = new List<ValidationMessage>() };
            // Null or empty ValidationError means the element is valid; errors are collected even
            // when not visible, with the IsVisible flag copied.
            foreach (var element in GetDescendants())
            {
                var error = element.ValidationError;
                if (!string.IsNullOrEmpty(error))
                {
                    var isVisible = element.IsValidationErrorVisible;
                    result.Errors.Add(new ValidationMessage { Element = element, Error = error, IsVisible = isVisible });
                }
            }

            return result;
        }

        /// <summary>
        /// Gets all descendant elements.
        /// </summary>
		public IEnumerable<IElement> GetDescendants()
        {
            // Pre-order walk: top-level elements keep dictionary order, and each one is followed
            // by its whole descendant sequence stably sorted by Order.
            var elements = Elements;
            foreach (var e in elements)
            {
                yield return e;

                foreach (var child in e.GetDescendants()
                    .OrderBy(d => d.Order))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// Gets descendant element by path.
        /// </summary>
        public IElement ElementFor<TValue>(Expression<Func<TData, TValue>> pathExpr)
        {
            // GetPath turns the lambda into name segments, which are then resolved one by one from
            // the document.
            var path = GetPath(pathExpr);
            var element = GetDescendantByPath(this, path);
            return element;
        }

        /// <summary>
        /// Gets collection item template element by collection path.
        /// </summary>
        public IElement TemplateFor<TItem>(Expression <Func<TData, IList<TItem>>> collectionExpr, Expression<Func<TItem, object>> itemExpr)
        {
            var collectionPath = GetPath(collectionExpr);
            // Returns null when the collection path does not resolve or resolves to an element
            // that is not a collection.
            if (GetDescendantByPath(this, collectionPath) is IElementCollection collection)
            {
                var itemPath = GetPath(itemExpr);
                // The item expression is resolved against the collection's item template rather
                // than against any actual item.
                var itemTemplate = collection.ItemElementTemplate.GetDescendantByRelativePath(itemPath);
                return itemTemplate;
            }

            return null;
        }

        public IElement GetElementByName(string name)
        {
            // A name that is not found leaves element null, so callers get null rather than an
            // exception.
            ElementsByName.TryGetValue(name, out IElement element);
            return element;
        }

		/// <summary>
		/// Refreshes element values of all elements in the document.
		/// </summary>
		public void RefreshData()
		{
			foreach (var element in GetDescendants())
			{
				element.RefreshData();
			}
		}

		public override string ToString()
		{
			return this.Path;
		}

		protected virtual void OnDataChanged()
		{
			DataChanged?.Invoke(this, EventArgs.Empty);
		}

		private static object DeserializeData(string xml)
		{
			var serializer = new XmlSerializer(typeof(TData));
            // CheckCharacters is off, so characters that are invalid in XML do not stop
            // deserialization; comments, processing instructions and whitespace are skipped.
            var readerSettings = new XmlReaderSettings { IgnoreComments = true, IgnoreProcessingInstructions = true, IgnoreWhitespace = true, CheckCharacters = false };
			using (var reader = XmlReader.Create(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml)), readerSettings))
			{
				return serializer.Deserialize(reader);
			}
		}

        private IElement GetDescendantByPath(IElement parent, string[] path)
        {
            // Base case: an empty path yields the starting element itself, so a path with no
            // segments returns the document.
            if (path.Length == 0)
                return parent;

            // Any missing segment ends the walk with null instead of throwing.
            var child = parent.GetElementByName(path[0]);
            if (child == null)
                return null;

            var subpath = path.Skip(1).ToArray();
            return GetDescendantByPath(child, subpath);
        }

        private Dictionary<string, IElement> CreateElementsByName()
        {
            // ToDictionary throws ArgumentException if two properties produce elements with the
            // same Name.
            return GetElements().ToDictionary(e => e.Name);
        }

        private IEnumerable<IElement> GetElements()
        {
            var properties = typeof (TData).GetElementProperties();
            foreach (var property in properties)
            {
                // Collection-typed properties become ElementCollection, which exposes the item
                // template used by TemplateFor.
                if (property.PropertyType.IsCollection())
                    yield return new ElementCollection(this, property);
                else
                    yield return new Element(this, property);
            }
        }

        private string[] GetPath<T, TValue>(Expression<Func<T, TValue>> pathExpr)
        {
            // Skip(1) drops the first dot-separated segment, the lambda parameter; for example
            // "x.Header.Date" yields ["Header", "Date"].
            return pathExpr.ToExpressionString().Split('.').Skip(1).ToArray();
        }
    }
}
