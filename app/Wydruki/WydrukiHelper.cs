namespace Wydruki
{
  using BaseClasses.Enums;
  using BaseClasses.Interfaces.Entities;

  using DatabaseLibraries;
  using DatabaseLibraries.DatabaseObjectProvider;
  
  using Dalbeno;
  using Dalbeno.Exporter;

  /// <summary>
  /// Klasa pomocnicza dla obsługi wydruków.
  /// </summary>
  public class WydrukiHelper
  {
    /// <summary>
    /// Inicjalizuje nową instancję klasy.
    /// </summary>
    public WydrukiHelper()
    {
    }

    /// <summary>
    /// Eksportuje dokument.
    /// </summary>
    /// <param name="id">Id dokumentu fakturawykaz.</param>
    /// <param name="waitMessage">wyświetlaj okienko wait</param>
    /// <returns>Dokument jako tablice bajtów.</returns>
    public static byte[] EksportFakturaKoncowa(int id, WaitMessage waitMessage = WaitMessage.Hide)
    {
      // Each export creates and disposes its own Drukarnia, so no state is shared between calls;
      // the wait window is hidden by default.
      using (Drukarnia drukarnia = new Drukarnia(waitMessage))
      {
        // The second argument, -1, is passed unchanged; its meaning is set by Drukarnia.
        return drukarnia.EksportFakturaKoncowa(id, -1);
      }
    }

    /// <summary>
    /// Eksportuje dokument.
    /// </summary>
    /// <param name="id">Id dokumentu marzawykaz.</param>
    /// <param name="waitMessage">wyświetlaj okienko wait</param>
    /// <returns>Dokument jako tablice bajtów.</returns>
    public static byte[] EksportFakturaMarza(int id, WaitMessage waitMessage = WaitMessage.Hide)
    {
      using (Drukarnia drukarnia = new Drukarnia(waitMessage))
      {
        // This export passes only the id, unlike the exports that add -1.
        return drukarnia.EksportFakturaMarza(id);
      }
    }

    /// <summary>
    /// Eksportuje dokument.
    /// </summary>
    /// <param name="id">Id dokumentu sprzedażwykaz.</param>
    /// <param name="waitMessage">wyświetlaj okienko wait</param>
    /// <returns>Dokument jako tablice bajtów.</returns>
    public static byte[] EksportFakturaSprzedazy(int id, WaitMessage waitMessage = WaitMessage.Hide)
    {
      using (Drukarnia drukarnia = new Drukarnia(waitMessage))
      {
        return drukarnia.EksportFakturaSprzedazy(id);
      }
    }

    /// <summary>
    /// Eksportuje dokument.
    /// </summary>
    /// <param name="id">Id dokumentu ofertywykaz.</param>
    /// <param name="waitMessage">wyświetlaj okienko wait</param>
    /// <returns>Dokument jako tablice bajtów.</returns>
    public static byte[] EksportOferta(int id, WaitMessage waitMessage = WaitMessage.Hide)
    {
      using (Drukarnia drukarnia = new Drukarnia(waitMessage))
      {
        // The export passes -1 as its second argument, in the same way as the final invoice
        // export.
        return drukarnia.EksportOferty(id, -1);
      }
    }

    /// <summary>
    /// Eksportuje dokument.
    /// </summary>
    /// <param name="id">Id dokumentu proformawykaz.</param>
    /// <param name="waitMessage">wyświetlaj okienko wait</param>
    /// <returns>Dokument jako tablice bajtów.</returns>
    public static byte[] EksportProforma(int id, WaitMessage waitMessage = WaitMessage.Hide)
    {
      using (Drukarnia drukarnia = new Drukarnia(waitMessage))
      {
        return drukarnia.EksportProformy(id, -1);
      }
    }

    /// <summary>
    /// Eksportuje dokument.
    /// </summary>
    /// <param name="id">Id dokumentu rachunekwykaz.</param>
    /// <param name="waitMessage">wyświetlaj okienko wait</param>
    /// <returns>Dokument jako tablice bajtów.</returns>
    public static byte[] EksportRachunek(int id, WaitMessage waitMessage = WaitMessage.Hide)
    {
      using (Drukarnia drukarnia = new Drukarnia(waitMessage))
      {
        // The bill export passes only the id.
        return drukarnia.EksportRachunku(id);
      }
    }

    /// <summary>
    /// Eksportuje dokument.
    /// </summary>
    /// <param name="id">Id dokumentu zleceniewykaz.</param>
    /// <param name="waitMessage">wyświetlaj okienko wait</param>
    /// <returns>Dokument jako tablice bajtów.</returns>
    public static byte[] EksportZlecenie(int id, WaitMessage waitMessage = WaitMessage.Hide)
    {
      using (Drukarnia drukarnia = new Drukarnia(waitMessage))
      {
        return drukarnia.EksportZlecenia(id, -1);
      }
    }

    /// <summary>
    /// Eksportuje dokument.
    /// </summary>
    /// <param name="id">Id dokumentu zaliczkawykaz.</param>
    /// <param name="waitMessage">wyświetlaj okienko wait</param>
    /// <returns>Dokument jako tablice bajtów.</returns>
    public static byte[] EksportZaliczka(int id, WaitMessage waitMessage = WaitMessage.Hide)
    {
      using (Drukarnia drukarnia = new Drukarnia(waitMessage))
      {
        return drukarnia.EksportZaliczki(id, -1);
      }

    }

    /// <summary>
    /// Eksportuje dokument.
    /// </summary>
    /// <param name="id">Id dokumentu korektasprzedażywykaz.</param>
    /// <param name="waitMessage">wyświetlaj okienko wait</param>
    /// <returns>Dokument jako tablice bajtów.</returns>
    public static byte[] EksportKorektaSprzedazy(int id, WaitMessage waitMessage = WaitMessage.Hide)
    {
      using (Drukarnia drukarnia = new Drukarnia(waitMessage))
      {
        // The sales correction export passes only the id.
        return drukarnia.EksportKorektaSprzedazy(id);
      }
    }

    /// <summary>
    /// Eksportuje dokument.
    /// </summary>
    /// <param name="id">Id dokumentu wezwaniewykaz.</param>
    /// <param name="waitMessage">wyświetlaj okienko wait</param>
    /// <returns>Dokument jako tablice bajtów.</returns>
    public static byte[] EksportWezwania(int id, WaitMessage waitMessage = WaitMessage.Hide)
    {
      using (Drukarnia drukarnia = new Drukarnia(waitMessage))
      {
        return drukarnia.EksportWezwania(id, -1);
      }
    }

    /// <summary>
    /// Eksportuje dokument - raport czynności na danych osobowych kontrahenta.
    /// </summary>
    /// <param name="idKontrahenta">Id kontrahenta.</param>
    /// <param name="waitMessage">wyświetlaj okienko wait</param>
    /// <returns>Dokument jako tablice bajtów.</returns>
    public static byte[] EksportRaportDanychOsobowychKontrahenta(int idKontrahenta, WaitMessage waitMessage = WaitMessage.Hide)
    {
      using (Drukarnia drukarnia = new Drukarnia(waitMessage))
      {
        // This export takes the contractor id rather than a document id and also passes -1.
        return drukarnia.EksportCzynnosciNaDanychOsobowychKontrahenta(idKontrahenta, -1);
      }
    }

    /// <summary>
    /// Eksportuje dokument - raport czynności na danych osobowych pracownika.
    /// </summary>
    /// <param name="idPracownika">Id pracownika.</param>
    /// <param name="waitMessage">wyświetlaj okienko wait</param>
    /// <returns>Dokument jako tablice bajtów.</returns>
    public static byte[] EksportRaportDanychOsobowychPracownika(int idPracownika, WaitMessage waitMessage = WaitMessage.Hide)
    {
      using (Drukarnia drukarnia = new Drukarnia(waitMessage))
      {
        // This export takes the employee id and also passes -1.
        return drukarnia.EksportCzynnosciNaDanychOsobowychPracownika(idPracownika, -1);
      }
    }
  }
}
