namespace Dalbeno.Web.Tools
{
    /// <summary>
    /// Serializes objects
    /// </summary>
    public interface ISerializer
    {
        /// <summary>
        /// Serializes provided object
        /// </summary>
        /// <param name="obj">Object to be serialized</param>
        /// <returns>Serialized object as string</returns>
        string Serialize(object obj);

        /// <summary>
        /// Deserializes provided xml to the corresponding spefified T type
        /// </summary>
        /// <typeparam name="T">Type of the object to deserialize</typeparam>
        /// <param name="message">XML object</param>
        /// <returns>Deserialized object</returns>
        T Deserialize<T>(string message);
    }
}
