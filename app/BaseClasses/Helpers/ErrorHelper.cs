/*
 * Records errors in XML logs and shows them to the user. HandleException picks a message by
 * exception type and chooses whether the outer or inner exception is shown. It saves the outer
 * exception through SaveErrorInformation and SaveErrorToFile, then opens the FErrorInfo dialog.
 * The general and cyclic logs, and the fiscal-printer log, each read the existing DataSet XML,
 * trim the oldest row past a cap, add missing columns, append one row and rewrite the whole file
 * with its schema. Log files sit in the user app-data folder with the product and version segment
 * removed, so every version shares them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using BaseClasses.Helpers;
using System.Data.SqlClient;
using Dalbeno.FiscalDevices;
using Dalbeno.FiscalDevices.EventLog;

namespace BaseClasses.Helpers
{
  public class ErrorHelper
  {
    /// <summary>
    /// A name without an .xml extension gets one appended by SaveErrorToFile before it is read or
    /// written.
    /// </summary>
    private static string cErrorFileName = "Errors.xml";

    /// <summary>
    /// Nazwa pliku w którym będą zapisywane błędy
    /// </summary>
    public static string ErrorFileName 
    {
      get
      {
        return cErrorFileName;
      }
      set
      {
        cErrorFileName = value;
      }
    }
    /// <summary>
    /// Guards only the cyclic log, while oRunTimeLocker guards the general log, so the two files
    /// can be written at the same time; the fiscal log and RunTime.txt are written without a lock.
    /// </summary>
    private static object objErrorFileSavingLocker = new object();
    private static object oRunTimeLocker = new object();
    /// <summary>
    /// When true, SaveErrorToFile returns before creating folders or files, which silences the
    /// general and cyclic logs but not SaveFiscalPrinterError or SaveRunTime.
    /// </summary>
    private static bool bErrorFileSavingDisabled = false;

    private static bool bReportBugsViaWeb;

    public static bool ReportBugsViaWeb
    {
      get { return ErrorHelper.bReportBugsViaWeb; }
      set { ErrorHelper.bReportBugsViaWeb = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether error file saving is disabled.
    /// </summary>
    /// <value>
    /// 	<c>true</c> if error file saving is disabled; otherwise, <c>false</c>.
    /// </value>
    public static bool ErrorFileSavingDisabled
    {
      get { return ErrorHelper.bErrorFileSavingDisabled; }
      set { ErrorHelper.bErrorFileSavingDisabled = value; }
    }

    public static void HandleException(Exception exception)
    {
      // With an empty description, an exception of an unrecognized type reaches the dialog with an
      // empty message.
      HandleException(exception, string.Empty);
    }

    /// <summary>
    /// Przetwarza wyjątek (exception), najpierw wyłuskując z niego odpowiednią 
    /// informcję, następnie wyświetlając odpowiednią wiadomość dla użytkownika i 
    /// wreszcie wysyłając raport.
    /// </summary>
    public static void HandleException(Exception exception, string description)
    {
      // The first matching type wins. For the EEx wrapper types the dialog gets InnerException,
      // while the saved record always holds the outer exception.
      Exception exceptionToProcess;
      string message;

      //wstepnie rozpoznajemy błąd i dokonujemy standardowej obróbki wyjątków
      if (exception is SqlException)
      {
        message = "Nastąpił błąd podczas łączenia z serwerem !!!";
        exceptionToProcess = exception;
      }
      else if (exception is DBConcurrencyException)
      {
        message = "Nastąpił błąd podczas zmiany danych na serwerze - Poniższy błąd bazy danych uniemożliwił zapis danych!!!";
        exceptionToProcess = exception;
      }
      else if (exception is EExKontrahenci)
      {
        message = "Nastąpił błąd podczas dodawania nowego kontrahenta !!!";
        exceptionToProcess = exception.InnerException;
      }
      else if (exception is EExPracownicy)
      {
        message = "Nastąpił błąd podczas dodawania nowego pracownika !!!";
        exceptionToProcess = exception.InnerException;
      }
      else if (exception is EExZlecenia)
      {
        message = "Nastąpił błąd podczas realizacji zlecenia !!!";
        exceptionToProcess = exception.InnerException;
      }
      else if (exception is EExPolaczenie)
      {
        message = "Nastąpił błąd podczas połączenia z serwerem !!!";
        exceptionToProcess = exception.InnerException;
      }
      else if (exception is EExPodmioty)
      {

        // This branch shows only a warning through DH and returns, so no FErrorInfo dialog
        // appears.
        message = "Nastąpił błąd podczas dodawania nowego podmiotu !!!";
        DH.ShowWarning(message);
        SaveErrorInformation(exception);
        return;
      }
      else if (exception is EExWydruki)
      {
        message = "Nastąpił błąd podczas wydruku !!!";
        exceptionToProcess = exception.InnerException;
      }
      else
      {
        message = description;
        exceptionToProcess = exception;
      }

      // Saving first means the record exists even while the modal dialog below is still open.
      SaveErrorInformation(exception);
      ShowExceptionDialog(message, exceptionToProcess);
    }

    public static void ReportBug(Exception exception)
    {
    }

    public static void SaveCyclicErrorInformation(string message, Exception exception)
    {
      lock (objErrorFileSavingLocker)
      {
        //we need to remove version number from user path, as we dont need that information
        //same data can be stored in another location if the program will be still used
        string appName = string.Format("{0}\\{1}", Application.ProductName, Application.ProductVersion);
        // UserAppDataPath ends in ProductName\ProductVersion; removing that segment leaves its
        // parent folder, so the file lives outside any version folder.
        string path = Path.Combine(Application.UserAppDataPath.Replace(appName, string.Empty), "CyclicErrors.xml");
        SaveErrorToFile(exception, path, message);
      }
    }

    public static void SaveCyclicErrorInformation(Exception exception)
    {
      SaveCyclicErrorInformation(String.Empty, exception);
    }

    /// <summary>
    /// Zapisuje informacje o błędzie w pliku xml.
    /// </summary>
    public static void SaveErrorInformation(Exception e)
    {
      string appName = string.Format("{0}\\{1}", Application.ProductName, Application.ProductVersion);
      // The path is built outside the lock, but only one writer at a time reads and rewrites the
      // file.
      string path = Path.Combine(Application.UserAppDataPath.Replace(appName, string.Empty), ErrorFileName);

      lock (oRunTimeLocker)
      {
        SaveErrorToFile(e, path, string.Empty);
      }
    }

    public static void SaveErrorInformation(string message)
    {
      // The wrapper is never thrown, so its saved text holds the type and message but no stack
      // trace.
      SaveErrorInformation(new ApplicationException(message));
    }

    /// <summary>
    /// Zapisuje informacje o komunikacie niepowodzenia w pliku xml.
    /// </summary>
    /// <param name="message">Komunikat</param>
    public static void SaveFiscalPrinterError(string message, IFiscalPrinter printer, FiscalPrinterResult result)
    {
      // Both values are read before any file work, so a null result or printer throws before
      // anything is written.
      var exception = result.TransmissionResults.GetFullDescription();
      var events = printer.EventLog.Events.DisplayText();

      string appName = string.Format("{0}\\{1}", Application.ProductName, Application.ProductVersion);
      // This log ignores ErrorFileSavingDisabled and has a higher row cap than the general log.
      string path = Path.Combine(Application.UserAppDataPath.Replace(appName, string.Empty), @"Last~Fiscal~Erorr.xml");

      if (!Directory.Exists(Path.GetDirectoryName(path)))
      {
        Directory.CreateDirectory(Path.GetDirectoryName(path));
      }

      DataSet ds = new DataSet("Errors");

      try
      {
        // The comparison is case-insensitive; ".XML" and ".xml" both pass unchanged.
        if (Path.GetExtension(path).ToUpper() != ".XML") path += ".xml";
        if (File.Exists(path))
        {
          try
          {
            // Rows are appended at the end, so index 0 is the oldest. Only one row is removed per
            // call: a file with 201 rows drops to 200 and ends at 201, while a file with 250 rows
            // only shrinks by one each time.
            ds.ReadXml(path);

            //Usuwamy wpis o ile ich ilosc jest wieksza niz 200
            if (ds.Tables[0].Rows.Count > 200)
            {
              //cofamy wpis o najstarszej dacie
              ds.Tables[0].Rows[0].Delete();
              ds.AcceptChanges();
            }
          }
          catch
          {
            // Any read failure lands here, including a file with no table, where Tables[0] throws.
            // A fresh table is used, and the rewrite below replaces the old file and its entries.
            DataTable dt = ds.Tables.Add("Table");
            dt.Columns.Add("Date", typeof(string));
            dt.Columns.Add("Program", typeof(string));
            dt.Columns.Add("User", typeof(string));
            dt.Columns.Add("Computer", typeof(string));
            dt.Columns.Add(@"Port's name", typeof(string));
            dt.Columns.Add("Protocol", typeof(string));
            dt.Columns.Add("File", typeof(string));
            dt.Columns.Add("Encoding", typeof(string));
            dt.Columns.Add("Error", typeof(bool));
            dt.Columns.Add("Exception", typeof(string));
            dt.Columns.Add("Event Log", typeof(string));
            dt.Columns.Add("Handshake", typeof(string));
            dt.Columns.Add("IsReal", typeof(bool));
          }
        }
        else
        {
          // A new file gets the same columns as the recovery branch, only in a different order,
          // which changes just the XML layout.
          DataTable dt = ds.Tables.Add("Table");
          dt.Columns.Add("Date", typeof(string));
          dt.Columns.Add("Program", typeof(string));
          dt.Columns.Add("User", typeof(string));
          dt.Columns.Add("Computer", typeof(string));
          dt.Columns.Add(@"Port's name", typeof(string));
          dt.Columns.Add("Protocol", typeof(string));
          dt.Columns.Add("Encoding", typeof(string));
          dt.Columns.Add("Handshake", typeof(string));
          dt.Columns.Add("Exception", typeof(string));
          dt.Columns.Add("Event Log", typeof(string));
          dt.Columns.Add("File", typeof(string));
          dt.Columns.Add("IsReal", typeof(bool));
        }

        // Older files read from disk may lack these columns; adding them keeps the row assignments
        // below from failing on an unknown column.
        if (!ds.Tables[0].Columns.Contains("Exception"))
        {
          ds.Tables[0].Columns.Add("Exception", typeof(string));
        }
        if (!ds.Tables[0].Columns.Contains("File"))
        {
          ds.Tables[0].Columns.Add("File", typeof(string));
        }
        if (!ds.Tables[0].Columns.Contains("Timeout"))
        {
          ds.Tables[0].Columns.Add("Timeout", typeof(string));
        }
        if (!ds.Tables[0].Columns.Contains("ConnectionType"))
        {
          ds.Tables[0].Columns.Add("ConnectionType", typeof(string));
        }
        if (!ds.Tables[0].Columns.Contains("IP"))
        {
          ds.Tables[0].Columns.Add("IP", typeof(string));
        }
        if (!ds.Tables[0].Columns.Contains("Port"))
        {
          ds.Tables[0].Columns.Add("Port", typeof(string));
        }
        if (!ds.Tables[0].Columns.Contains("IsReal"))
        {
          ds.Tables[0].Columns.Add("IsReal", typeof(bool));
        }

        DataRow dr = ds.Tables[0].NewRow();

        // The "/" in a custom format is the current culture's date separator, so the stored text
        // can differ between machines.
        dr["Date"] = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        dr["Program"] = Application.ProductVersion;
        dr["User"] = SystemInformation.UserName;
        dr["Computer"] = SystemInformation.ComputerName;
        dr[@"Port's name"] = printer.Settings?.PrinterPortSettings?.SerialPort?.PortName;
        dr["Protocol"] = printer.Settings?.Protocol.ToString();
        dr["Encoding"] = printer.Settings?.EncodingType.ToString();
        dr["Handshake"] = printer.Settings?.PrinterPortSettings?.SerialPort?.Handshake.ToString();
        // The caller's message comes first, followed by the full transmission description.
        dr["Exception"] = message + Environment.NewLine + exception.ToString();
        dr["Event Log"] = events;
        dr["File"] = path;
        dr["Timeout"] = printer.Settings?.PrinterPortSettings?.Timeout.ToString();
        dr["ConnectionType"] = printer.Settings?.PrinterPortSettings?.ConnectionType.ToString();
        dr["IP"] = printer.Settings?.PrinterPortSettings?.TcpIp?.Hostname;
        dr["Port"] = printer.Settings?.PrinterPortSettings?.TcpIp?.PortNumber;

        ds.Tables[0].Rows.Add(dr);

        ds.AcceptChanges();
        // Writing the schema lets the next ReadXml restore the column types; the whole file is
        // rewritten on every call.
        ds.WriteXml(path, XmlWriteMode.WriteSchema);
      }
      finally
      {
        // The DataSet is disposed even when reading or writing throws; such IO exceptions still
        // reach the caller.
        ds.Dispose();
      }
    }

    /// <summary>
    /// Each call overwrites the file, so it holds only the latest text, with no lock and no regard
    /// to ErrorFileSavingDisabled.
    /// </summary>
    public static void SaveRunTime(string info)
    {
      string appName = Application.ProductName + "\\" + Application.ProductVersion;
      string path = Path.Combine(Application.UserAppDataPath.Replace(appName, string.Empty), "RunTime.txt");

      if (!Directory.Exists(Path.GetDirectoryName(path)))
      {
        Directory.CreateDirectory(Path.GetDirectoryName(path));
      }

      File.WriteAllText(path, info);
    }

    /// <summary>
    /// Zapisuje informacje o wyjątku (exception) w pliku xml.
    /// </summary>
    private static void SaveErrorToFile(Exception e, string path, string message)
    {
      if (bErrorFileSavingDisabled) return;

      if (!Directory.Exists(Path.GetDirectoryName(path)))
      {
        Directory.CreateDirectory(Path.GetDirectoryName(path));
      }

      DataSet ds = new DataSet("Errors");

      try
      {
        if (Path.GetExtension(path).ToUpper() != ".XML") path += ".xml";
        if (File.Exists(path))
        {
          try
          {
            // Same trimming as the fiscal log with a cap of 50, so a steady file holds 51 rows
            // after each save.
            ds.ReadXml(path);

            //Usuwamy wpis o ile ich ilosc jest wieksza niz 50
            if (ds.Tables[0].Rows.Count > 50)
            {
              //cofamy wpis o najstarszej dacie
              ds.Tables[0].Rows[0].Delete();
              ds.AcceptChanges();
            }
          }
          catch
          {
            DataTable dt = ds.Tables.Add("Table");
            dt.Columns.Add("Date", typeof(string));
            dt.Columns.Add("File", typeof(string));
            dt.Columns.Add("Program", typeof(string));
            dt.Columns.Add("User", typeof(string));
            dt.Columns.Add("Computer", typeof(string));
            dt.Columns.Add("Message", typeof(string));
            dt.Columns.Add("Exception", typeof(string));
          }
        }
        else
        {
          DataTable dt = ds.Tables.Add("Table");
          dt.Columns.Add("Date", typeof(string));
          dt.Columns.Add("File", typeof(string));
          dt.Columns.Add("Program", typeof(string));
          dt.Columns.Add("User", typeof(string));
          dt.Columns.Add("Computer", typeof(string));
          dt.Columns.Add("Message", typeof(string));
          dt.Columns.Add("Exception", typeof(string));
        }
        // IsReal is a string column here because it receives the message text.
        if (!ds.Tables[0].Columns.Contains("IsReal"))
        {
          ds.Tables[0].Columns.Add("IsReal", typeof(string));
        }

        DataRow dr = ds.Tables[0].NewRow();

        // Uses the current culture's default format, unlike the fixed pattern in the fiscal log.
        dr["Date"] = DateTime.Now.ToString();
        dr["File"] = Application.ExecutablePath;
        dr["Program"] = Application.ProductVersion;
        dr["User"] = SystemInformation.UserName;
        dr["Computer"] = SystemInformation.ComputerName;
        dr["Message"] = string.Empty;
        dr["Exception"] = e.ToString();
        // The Message column always stays empty; the caller's message text is stored here.
        dr["IsReal"] = message;

        ds.Tables[0].Rows.Add(dr);
        ds.AcceptChanges();
        ds.WriteXml(path, XmlWriteMode.WriteSchema);
        // Reached only after the file was written successfully; a failed write skips this call.
        ReportBug(e);
      }
      finally
      {
        ds.Dispose();
      }
    }

    /// <summary>
    /// Tworzy i wyświetla dialog informujący o wyjątku (Exception).
    /// </summary>
    private static void ShowExceptionDialog(string message, Exception exception)
    {
      // The dialog is modal and is disposed once it closes.
      using (FErrorInfo frmInfo = new FErrorInfo(message, exception))
      {
        frmInfo.ShowDialog();
      }
    }
  }
}
