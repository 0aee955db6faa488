namespace DialogsCommon
{
    /// <summary>
    /// Holds a customer group id and name; ToString returns the name so list controls display it.
    /// </summary>
    public class GrupaKontrahentaItem
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }

        /// <summary>The group's bit in a contractor's Grupa mask.</summary>
        public int GetNumberValue() => Id;

        /// <summary>The group's part of a contractor's Typ text.</summary>
        public string GetStringValue() => Nazwa;

        public override string ToString()
        {
            return Nazwa;
        }
    }
}
