/*
 * Groups a header, an extended subject and a declaration form into one V32 update model.
 */
namespace Dalbeno.Jpk.V32.Aktualizacja
{
    public class JpkV32AktualizacjaModel
    {
        /// <summary>
        /// Creates all three parts up front, so a new model starts with none of them null.
        /// </summary>
        public JpkV32AktualizacjaModel()
        {
            Naglowek = new NaglowekWewnetrzny();
            Podmiot1 = new PodmiotRozszerzony();
            Deklaracja = new FormularzWewnetrzny01();
        }

        public NaglowekWewnetrzny Naglowek { get; set; }
        public PodmiotRozszerzony Podmiot1 { get; set; }
        public FormularzWewnetrzny01 Deklaracja { get; set; }
    }
}
