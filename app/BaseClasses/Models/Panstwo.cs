/*
 * Holds a country as a settable code and name pair.
 */
namespace BaseClasses.Models
{
    public class Panstwo
    {
        public string Kod { get; set; }

        public string Nazwa { get; set; }
    }
}
