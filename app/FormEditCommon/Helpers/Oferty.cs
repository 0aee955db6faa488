/*
 * Static helpers for offers: PDF export, email sending, printing, editing and copying, each keyed
 * by the offer id. Sending follows the same path as for other documents: the offer is exported by
 * Drukarnia to a fresh temporary folder, a mail template gets the document number, and the mail
 * editor opens. A representative's address, when present, takes priority over the contractor's
 * first address. Only a confirmed send or a completed print is recorded back through NavBDOferty.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Maile;
using DatabaseLibraries.DatabaseObjectProvider.Oferty;
using DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili;
using Wydruki;

namespace FormEditCommon.Helpers;

public static class Oferty
{
    /// <summary>
    /// These are a string.Format pattern taking the document number, a question text, a settings
    /// key for a template Guid, and a marker replaced in the template subject and body.
    /// </summary>
    private const string FormatNazwyPliku = "NIECZYTELNY_TEKST_447746008";
    private const string PytanieOPonownaWysylke = "NIECZYTELNY_TEKST_447746037";
    private const string KluczSzablonuMaila = "NIECZYTELNY_TEKST_447745892";
    private const string ZnacznikNumeruDokumentu = "NIECZYTELNY_TEKST_447858480";

    public static void ZapiszDoPDF(int idOferty)
    {
        var oferta = Oferta.WczytajOferte(idOferty);

        using var dialog = new DialogsCommon.FileDialogs.SavePdfFileDialog();
        dialog.FileName = string.Format(FormatNazwyPliku, oferta.Dokument.NrDokumentu);

        if(dialog.ShowDialog() != DialogResult.OK)
            return;

        // Unlike the mail path, the PDF comes back as bytes from WydrukiHelper and is written by
        // this method, overwriting any existing file at the chosen path.
        byte[] pdf = WydrukiHelper.EksportOferta(idOferty, WaitMessage.Hide);
        File.WriteAllBytes(dialog.FileName, pdf);
    }

    public static bool WyslijMailem(int idOferty)
    {
        var oferta = Oferta.WczytajOferte(idOferty);
        // With no contractor the method ends early, reports true, and neither sends nor marks
        // anything.
        if(oferta.Kontrahent is null)
            return true;

        CommonClasses.Mail.MailSender.KontekstPodmiotu = oferta.Dokument.IDPodmiotu;
        if(!CommonClasses.Mail.MailHelper.CheckMailConfiguration(true))
            return false;

        // Only an offer already flagged as sent asks this question; a No answer returns false
        // before a file is made.
        if(oferta.Dokument.DokumentWyslanyMailem && DH.ShowYesNoQuestion(PytanieOPonownaWysylke) == DialogResult.No)
            return false;

        var adres = !string.IsNullOrWhiteSpace(oferta.Dokument.PrzedstawicielEmail)
            ? oferta.Dokument.PrzedstawicielEmail
            : oferta.Kontrahent.Email1;

        // An invalid address only shows a message; the mail is still prepared.
        if(!GlobalHelper.IsEmailValid(adres))
            DH.ShowInfo(BaseClasses.CCommonSettings.Messages.InvalidEmail);

        // A random folder per call lets the attachment use the document number as its name without
        // clashing with earlier exports.
        var katalog = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName().ToUpperInvariant());
        Directory.CreateDirectory(katalog);
        var plik = Path.Combine(katalog, string.Format(FormatNazwyPliku, GlobalHelper.RemoveRestrictedChars(oferta.Dokument.NrDokumentu)));

        using(var drukarnia = new Drukarnia(WaitMessage.Show))
        {
            drukarnia.ExportFileName = plik;
            drukarnia.Print(oferta, Drukarnia.PrintAction.Export);
        }

        // Guid.Parse throws if the setting does not hold a valid Guid, and nothing here catches
        // it.
        var szablon = SzablonMaila.WczytajSzablon(Guid.Parse(DatabaseLibraries.UstawieniaHelper.GetString(KluczSzablonuMaila)));
        var temat = szablon.Dokument.Temat.Replace(ZnacznikNumeruDokumentu, oferta.Dokument.NrDokumentu);
        var tresc = szablon.Dokument.Tresc.Replace(ZnacznikNumeruDokumentu, oferta.Dokument.NrDokumentu);

        var mail = new CMail
        {
            Do = CommonClasses.Mail.MailHelper.GetAddress(oferta.Kontrahent.NazwaFirmy, adres),
            Temat = temat,
            Tresc = tresc,
            FormatHTML = true
        };
        // The exported file is read back whole into the attachment after the Drukarnia block has
        // ended.
        mail.Zalaczniki.Add(new CMailZalacznik { Nazwa = Path.GetFileName(plik), Plik = File.ReadAllBytes(plik) });

        using var edycjaMaila = new Mail.FMailEdit();
        edycjaMaila.Nowy(mail, new BaseClasses.Models.Mail.MailContentDescription(szablon.Dokument.Guid, oferta.Dokument.NrDokumentu));

        // The sent flag is set only on OK; a cancelled editor still returns true.
        if(edycjaMaila.ShowDialog() == DialogResult.OK)
        {
            using var nav = new DatabaseLibraries.NavBDOferty(true, true);
            nav.Wyslana(idOferty);
        }

        return true;
    }

    /// <summary>
    /// No exception handling here; failures while loading or printing reach the caller.
    /// </summary>
    public static bool DrukujOferte(int idOferty)
    {
        using var drukarnia = new Drukarnia(WaitMessage.Show);
        // Only a Printed result marks the offer as printed.
        if(drukarnia.Print(Oferta.WczytajOferte(idOferty), Drukarnia.PrintAction.Print) != Drukarnia.PrintActionResult.Printed)
            return false;

        using var nav = new DatabaseLibraries.NavBDOferty(true, true);
        nav.Wydrukowana(idOferty);

        return true;
    }

    public static DialogResult Edytuj(int idOferty)
    {
        using var edit = BaseClasses.DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.IEdycjaOferty>();
        edit.Instance.DocumentEdit(idOferty);

        return edit.Instance.ShowDialog();
    }

    /// <summary>
    /// Same as Edytuj, except that the editor is opened with DocumentCopy, so the dialog starts
    /// from the given offer instead of editing it.
    /// </summary>
    public static DialogResult Kopiuj(int idOferty)
    {
        using var edit = BaseClasses.DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.IEdycjaOferty>();
        edit.Instance.DocumentCopy(idOferty);

        return edit.Instance.ShowDialog();
    }
}
