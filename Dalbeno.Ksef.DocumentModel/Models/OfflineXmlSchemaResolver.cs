using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace Dalbeno.Ksef.DocumentModel.Models
{
    /// <summary>
    /// Offline network resolver, that returns schema included as resource instead of attempiting to download it.
    /// </summary>
    public class OfflineXmlSchemaResolver :
        XmlUrlResolver // – used to resolve network XML resources to local, embedded schema
    {
        /// <summary>
        /// Gets the last error message.
        /// </summary>
        /// <value>
        /// The last error message.
        /// </value>
        public string LastErrorMessage { get; private set; }

        /// <summary>
        /// Maps a URI to an object containing the actual resource.
        /// </summary>
        /// 
        /// <returns>
        /// A System.IO.Stream object or null if a type other than stream is specified.
        /// </returns>
        /// <exception cref="T:System.UriFormatException">
        /// The specified URI is not an absolute URI.
        /// </exception>
        /// <exception cref="T:System.NotSupportedException">
        /// The scheme in the specified URI is not a scheme that the application supports.
        /// </exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="role"/> or <paramref name="ofObjectToReturn"/>
        /// is null.
        /// </exception>
        /// <param name="absoluteUri">The URI returned from <see cref="M:System.Xml.XmlResolver.ResolveUri(System.Uri,System.String)"/>.</param><param name="role">The current <see cref="T:System.Xml.Schema.XmlSchema"/> attribute or null (Visual Basic Nothing).</param><param name="ofObjectToReturn">The type of object to return. The supported object types are System.IO.Stream and System.Xml.XmlReader.</param>
        public override object GetEntity(System.Uri absoluteUri, string role, Type ofObjectToReturn)
        {
            // The resource key comes only from the last URI segment, so two schemas with the same
            // file name at different locations map to the same resource.
            var key = GetResourceKey(absoluteUri);
            // Resources are read as strings and re-encoded as UTF-8 below; an encoding declared
            // inside the schema's XML header is not consulted.
            var resourceAsString = Resources.ResourceManager.GetString(key);
            if (resourceAsString == null)
            {
                LastErrorMessage =
                    "The XML schema could not be resolved. Please include a copy of the XML schema file " +
                    $"as an embedded resource. The resource class is {typeof(Resources)}, the missing resource key is \"{key}\" " +
                    $"and the missing file is \"{absoluteUri.AbsoluteUri}\"";
                // The message is stored before throwing so callers can read it even where the
                // exception is caught by the XML loader.
                throw new InvalidOperationException(LastErrorMessage);
            }

            // A Stream is returned whatever ofObjectToReturn asks for.
            return new MemoryStream(Encoding.UTF8.GetBytes(resourceAsString));
        }

        /// <summary>
        /// Decodes the URI to resource key (std_2013_10_17)
        /// </summary>
        /// <param name="absoluteUri">The absolute URI.</param>
        /// <returns></returns>
        private string GetResourceKey(Uri absoluteUri)
        {
            // Hyphens become underscores because resource names cannot contain them; for
            // "std-2013-10-17.xsd" this yields "std_2013_10_17".
            var key = absoluteUri.Segments.Last().Replace("-", "_");
            key = string.Join("_", key.Split(Path.GetInvalidFileNameChars()));
            // The extension is dropped last, so ".xsd" never appears in the key.
            return Path.GetFileNameWithoutExtension(key);
        }
    }
}
