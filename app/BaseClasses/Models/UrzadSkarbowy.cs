/*
 * Holds a tax office as a settable code and name pair.
 */
namespace BaseClasses.Models
{
    public class UrzadSkarbowy
    {
        public string Kod { get; set; }

        public string Nazwa { get; set; }
    }
}
