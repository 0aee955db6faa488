namespace BaseClasses.Filters
{
    /// <summary>
    /// Contractor list filter: by contractor group, and by the employee who looks after them.
    /// </summary>
    public class CFiltrKontrahentow
    {
        public bool FiltrujRodzajKontrahenta { get; set; }

        public int Grupa { get; set; }

        public bool FiltrujPrzydzialKontrahenta { get; set; }

        public int IdPracownika { get; set; }
    }
}
