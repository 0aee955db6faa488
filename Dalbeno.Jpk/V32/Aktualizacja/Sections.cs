namespace Dalbeno.Jpk.V32.Aktualizacja
{
    // The update document's three sections, as its model and schema name them; nothing fills
    // them with fields yet.
    public class NaglowekWewnetrzny { }

    public class PodmiotRozszerzony { }

    public class FormularzWewnetrzny01 { }
}
