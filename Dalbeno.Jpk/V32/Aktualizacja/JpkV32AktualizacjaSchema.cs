/*
 * Holds the same three parts as the update model, but each one starts null.
 */
namespace Dalbeno.Jpk.V32.Aktualizacja
{
    public class JpkV32AktualizacjaSchema
    {
        public NaglowekWewnetrzny Naglowek { get; set; }
        public PodmiotRozszerzony Podmiot1 { get; set; }
        public FormularzWewnetrzny01 Deklaracja { get; set; }
    }
}
