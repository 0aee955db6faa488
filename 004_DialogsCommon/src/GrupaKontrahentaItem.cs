namespace DialogsCommon
{
    /// <summary>
    /// Holds a customer group id and name; ToString returns the name so list controls display it.
    /// </summary>
    public class GrupaKontrahentaItem
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }

        public override string ToString()
        {
            return Nazwa;
        }
    }
}
