namespace Wydruki.RaportyPDF
{
  using System.ComponentModel;

  using Wydruki.Dokumenty;

  /// <summary>
  /// Obiekt do wyświetlenia danych zestawienia dla jednego kontrahenta.
  /// </summary>
  public class ZestawienieKontrahent
  {
    /// <summary>
    /// Przechowuje wartość <see cref="KontrahentNIP"/>.
    /// </summary>
    private string kontrahentNIP;

    /// <summary>
    /// Przechowuje wartość <see cref="Kontrahent"/>.
    /// </summary>
    private string kontrahent;

    /// <summary>
    /// Przechowuje wartość <see cref="Wiersze"/>.
    /// </summary>
    private BindingList<CWierszOpisuZestawieniaFaktur> wiersze;

    /// <summary>
    /// Przechowuje wartość <see cref="Sumy"/>.
    /// </summary>
    private BindingList<Podsumowanie> sumy;

    /// <summary>
    /// Inicjalizuje nową instancję klasy.
    /// </summary>
    public ZestawienieKontrahent()
    {
    }

    /// <summary>
    /// Pobiera lub ustawia NIP kontrahenta.
    /// </summary>
    public string KontrahentNIP
    {
      // Holds the tax identification number of the contractor as plain text; no format check is
      // made.
      get
      {
        return this.kontrahentNIP;
      }

      set
      {
        this.kontrahentNIP = value;
      }
    }

    /// <summary>
    /// Pobiera lub ustawia nazwę kontrahenta.
    /// </summary>
    public string Kontrahent
    {
      get
      {
        return this.kontrahent;
      }

      set
      {
        this.kontrahent = value;
      }
    }

    /// <summary>
    /// Pobiera lub ustawia wiersze wyników zestawienia.
    /// </summary>
    public BindingList<CWierszOpisuZestawieniaFaktur> Wiersze
    {
      // Rows and totals may be null until set, as no list is created in the constructor.
      get
      {
        return this.wiersze;
      }

      set
      {
        this.wiersze = value;
      }
    }

    /// <summary>
    /// Pobiera lub ustawia wiersze podsumowania zestawienia.
    /// </summary>
    public BindingList<Podsumowanie> Sumy
    {
      // The summary rows are kept apart from Wiersze so that totals can be bound to their own
      // section of the report.
      get
      {
        return this.sumy;
      }

      set
      {
        this.sumy = value;
      }
    }
  }
}
