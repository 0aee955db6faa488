namespace BaseClasses.Database
{
    /// <summary>
    /// A service from the services dictionary.
    /// </summary>
    public partial class CUsluga
    {
        public int Id { get; set; }

        public string Nazwa { get; set; }
    }
}
