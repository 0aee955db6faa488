/*
 * Static helpers for interest notes: an existence check, email sending, PDF export, editing and
 * printing, each keyed by the note id. Every action except the existence check and editing loads
 * the note with NotaOdsetkowa.WczytajNote and renders it through a Drukarnia instance. Sending
 * exports the note to a fresh temporary folder, fills a mail template with the document number,
 * attaches the file and opens the mail editor. Only a confirmed send or a completed print is
 * recorded back through NavBDNotyOdsetkowe.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Maile;
using DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe;
using DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili;
using Wydruki;

namespace FormEditCommon.Helpers;

public static class NotyOdsetkowe
{
    /// <summary>
    /// The values are used as a question text, a string.Format pattern whose first argument is the
    /// document number, a settings key holding a template Guid, and a marker replaced in the
    /// template subject and body.
    /// </summary>
    private const string PytanieOPonownaWysylke = "NIECZYTELNY_TEKST_447745158";
    private const string FormatNazwyPliku = "NIECZYTELNY_TEKST_447745033";
    private const string KluczSzablonuMaila = "NIECZYTELNY_TEKST_447745060";
    private const string ZnacznikNumeruDokumentu = "NIECZYTELNY_TEKST_447858480";

    public static bool IstniejeDoFaktury(int idFaktury)
    {
        using var nav = new DatabaseLibraries.NavBDWierszeNotyOdsetkowej();
        return nav.IstniejeDoFaktury(idFaktury);
    }

    public static bool WyslijMailem(int idNoty)
    {
        var nota = NotaOdsetkowa.WczytajNote(idNoty);
        // With no contractor there is no recipient, so the method ends and reports true without
        // sending or marking anything.
        if(nota.Kontrahent is null)
            return true;

        // This static context is assigned before the configuration check, and it stays set after
        // the method returns.
        CommonClasses.Mail.MailSender.KontekstPodmiotu = nota.Dokument.IDPodmiotu;
        if(!CommonClasses.Mail.MailHelper.CheckMailConfiguration(true))
            return false;

        // Only a note already flagged as sent asks this question, and a No answer ends the method
        // with false before any file is made.
        if(nota.Dokument.DokumentWyslanyMailem && DH.ShowYesNoQuestion(PytanieOPonownaWysylke) == DialogResult.No)
            return false;

        // An invalid address only raises a message, and preparation of the mail continues.
        if(!GlobalHelper.IsEmailValid(nota.Kontrahent.Email1) && !GlobalHelper.IsEmailValid(nota.Kontrahent.Email2))
            DH.ShowInfo(BaseClasses.CCommonSettings.Messages.InvalidEmail);

        // A random, upper-cased folder name gives each call its own directory, so the attachment
        // can carry the plain document number without name clashes. The folder is not removed
        // here.
        var katalog = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName().ToUpperInvariant());
        Directory.CreateDirectory(katalog);
        // Restricted characters are stripped only for the file name; the subject and body below
        // use the raw number.
        var plik = Path.Combine(katalog, string.Format(FormatNazwyPliku, GlobalHelper.RemoveRestrictedChars(nota.Dokument.NrDokumentu)));

        // The using block ends before the exported file is read back for the attachment.
        using(var drukarnia = new Drukarnia(WaitMessage.Show))
        {
            drukarnia.ExportFileName = plik;
            drukarnia.Print(nota, Drukarnia.PrintAction.Export);
        }

        // Guid.Parse throws if the setting is not a valid Guid, and nothing here catches it.
        var szablon = SzablonMaila.WczytajSzablon(Guid.Parse(DatabaseLibraries.UstawieniaHelper.GetString(KluczSzablonuMaila)));
        var temat = szablon.Dokument.Temat.Replace(ZnacznikNumeruDokumentu, nota.Dokument.NrDokumentu);
        var tresc = szablon.Dokument.Tresc.Replace(ZnacznikNumeruDokumentu, nota.Dokument.NrDokumentu);

        var mail = new CMail
        {
            Do = CommonClasses.Mail.MailHelper.GetClientAddress(nota.Kontrahent),
            Temat = temat,
            Tresc = tresc,
            FormatHTML = true
        };
        // The whole exported file is read into memory as the attachment bytes.
        mail.Zalaczniki.Add(new CMailZalacznik { Nazwa = Path.GetFileName(plik), Plik = File.ReadAllBytes(plik) });

        using var edycjaMaila = new Mail.FMailEdit();
        edycjaMaila.Nowy(mail, new BaseClasses.Models.Mail.MailContentDescription(szablon.Dokument.Guid, nota.Dokument.NrDokumentu));

        // Only an OK result marks the note as sent; on cancel the method still returns true.
        if(edycjaMaila.ShowDialog() == DialogResult.OK)
        {
            using var nav = new DatabaseLibraries.NavBDNotyOdsetkowe();
            nav.WyslaneMailem(idNoty);
        }

        return true;
    }

    public static void ZapiszDoPDF(int idNoty)
    {
        var nota = NotaOdsetkowa.WczytajNote(idNoty);

        using var dialog = new DialogsCommon.FileDialogs.SavePdfFileDialog();
        // Here the default file name uses the document number without removing restricted
        // characters.
        dialog.FileName = string.Format(FormatNazwyPliku, nota.Dokument.NrDokumentu);

        // Cancelling returns before any rendering, and no flag is set by a PDF export.
        if(dialog.ShowDialog() != DialogResult.OK)
            return;

        using var drukarnia = new Drukarnia(WaitMessage.Show);
        drukarnia.ExportFileName = dialog.FileName;
        drukarnia.Print(nota, Drukarnia.PrintAction.Export);
    }

    public static DialogResult Edytuj(int idNoty)
    {
        // The resolved editor is disposed when the method returns, after its modal result has been
        // read.
        using var edit = BaseClasses.DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.IEdycjaNotyOdsetkowej>();
        edit.Instance.DocumentEdit(idNoty);

        return edit.Instance.ShowDialog();
    }

    public static bool Drukuj(int idNoty)
    {
        try
        {
            var nota = NotaOdsetkowa.WczytajNote(idNoty);

            using var drukarnia = new Drukarnia(WaitMessage.Show);
            // Any result other than Printed, such as a cancelled dialog, returns false without
            // marking the note.
            if(drukarnia.Print(nota, Drukarnia.PrintAction.Print) != Drukarnia.PrintActionResult.Printed)
                return false;

            using var nav = new DatabaseLibraries.NavBDNotyOdsetkowe();
            nav.Wydrukowane(idNoty);

            return true;
        }
        catch(Exception ex)
        {
            // Failures from loading, printing or marking all end here, and the method then returns
            // false.
            ErrorHelper.HandleException(ex);
        }

        return false;
    }
}
