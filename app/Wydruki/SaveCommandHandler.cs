namespace Wydruki
{
  using DevExpress.XtraReports.UserDesigner;

  /// <summary>
  /// Handler dla Save buttona w <see cref="XRDesignPanel"/>.
  /// </summary>
  public class SaveCommandHandler : ICommandHandler
  {
    /// <summary>
    /// Instancja okna z wydrukiem.
    /// </summary>
    private FReportDesigner formularzWydruku;

    /// <summary>
    /// Instancja kontrolki <see cref="XRDesignPanel"/>.
    /// </summary>
    private XRDesignPanel designPanel;

    /// <summary>
    /// Inicjalizuje nową instancję <see cref="SaveCommandHandler"/> klasy.
    /// </summary>
    /// <param name="designerForm">Instancja okna wydruku.</param>
    /// <param name="panel">Kontrolka <see cref="XRDesignPanel"/>.</param>
    public SaveCommandHandler(FReportDesigner designerForm, XRDesignPanel panel)
    {
      this.formularzWydruku = designerForm;
      this.designPanel = panel;
    }

    /// <summary>
    /// Zapisuje zmiany w szablonie.
    /// </summary>
    private void ZapiszSzablon()
    {
      this.formularzWydruku.ZapiszSzablon();
    }

    /// <summary>
    /// Wykonuje działania gdy obsługiwana jest komenda <see cref="ReportCommand.SaveFile"/>, <see cref="ReportCommand.SaveFileAs"/> lub <see cref="ReportCommand.SaveAll"/>.
    /// </summary>
    /// <param name="command">Komenda do obsłużenia.</param>
    /// <param name="args">Argumenty potrzbne przy obsłudze komendy.</param>
    public void HandleCommand(ReportCommand command, object[] args)
    {
      // All three save commands lead to one save of the template in the designer form.
      if (command == ReportCommand.SaveFile || command == ReportCommand.SaveFileAs || command == ReportCommand.SaveAll)
      {
        this.ZapiszSzablon();
      }
    }

    /// <summary>
    /// Określa czy komenda jest obsługiwana przez <see cref="SaveCommandHandler"/>.
    /// </summary>
    /// <param name="command">Komenda do sprawdzenia.</param>
    /// <param name="useNextHandler">Ustawia handler kolejnej komendy.</param>
    /// <returns>Wartość określająca czy komenda jest obsługiwana.</returns>
    public bool CanHandleCommand(ReportCommand command, ref bool useNextHandler)
    {
      // komenda SaveAll nie jest obsługiwana, gdyż ReportDesigner od razu nie przekazuje do PreviewForm zmian.
      useNextHandler = command != ReportCommand.SaveFile && command != ReportCommand.Closing;
      // The result is always the opposite of useNextHandler, so a command is never both handled
      // here and passed on.
      return !useNextHandler;
    }
  }
}
