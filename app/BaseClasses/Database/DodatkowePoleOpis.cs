/*
 * Describes one extra field by order, name, label, kind and a list of values, all set by the
 * caller after an empty constructor.
 */
namespace BaseClasses.Database
{
    public class DodatkowePoleOpis
    {
        public DodatkowePoleOpis()
        {
        }

        public int Kolejnosc {get;set;}

        public string Nazwa { get; set; }

        public string Etykieta { get; set; }

        public DodatkowePoleRodzaj Rodzaj { get; set; }

        public string ListaWartosci { get; set; }
    }
}
