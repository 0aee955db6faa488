namespace BaseClasses.Interfaces
{
    /// <summary>
    /// Both methods work on XML text; Deserialize must get the type T that was passed to Serialize
    /// or the data will not map.
    /// </summary>
    public interface IUniversalSerializer
    {
        /// <summary>
        /// Serializuje jakiś obiekt do formy xml w postaci tekstu
        /// </summary>
        /// <typeparam name="T">Typ serializowanego obiektu</typeparam>
        /// <param name="instance">Obiekt ktory nalezy serializowac</param>
        /// <returns>Xml z zaserializowanymi danymi</returns>
        string Serialize<T>(T instance) where T : class;

        /// <summary>
        /// Deserializuje obiekt z formy xml w postaci tekstu
        /// </summary>
        /// <typeparam name="T">Typ deserializowanego obiektu</typeparam>
        /// <param name="data">Xml z zaserializowanymi danymi</param>
        /// <returns>Deserializowany obiekt typu T</returns>
        T Deserialize<T>(string data) where T : class;
    }
}
