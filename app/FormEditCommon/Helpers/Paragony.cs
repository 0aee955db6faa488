/*
 * Static helpers for receipts: an editor, an existence check, printing and PDF export, each keyed
 * by the receipt id. Printing and export go through Drukarnia.WydrukParagonu. A successful print
 * sets a bit field through NavBDParagony. The export path remembers the last used folder in the
 * registry.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BaseClasses.Helpers;
using Wydruki;

namespace FormEditCommon.Helpers;

public static class Paragony
{
    /// <summary>
    /// These are a bit-field name, a column name, a registry key, and the save dialog's extension,
    /// filter, name pattern and replacement character.
    /// </summary>
    private const string PoleWydrukowany = "NIECZYTELNY_TEKST_447871919";
    private const string KolumnaNumeru = "NIECZYTELNY_TEKST_447830476";
    private const string KluczKataloguZapisu = "NIECZYTELNY_TEKST_447814677";
    private const string RozszerzeniePliku = "NIECZYTELNY_TEKST_447745809";
    private const string FiltrPlikow = "NIECZYTELNY_TEKST_447745819";
    private const string FormatNazwyPliku = "NIECZYTELNY_TEKST_447745849";
    private const string ZnakZastepczy = "NIECZYTELNY_TEKST_447872674";

    public static DialogResult Edytuj(int idParagonu)
    {
        using var edit = BaseClasses.DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.IEdycjaParagonu>();
        edit.Instance.DocumentEdit(idParagonu);

        return edit.Instance.ShowDialog();
    }

    public static bool CzyIstnieje(int idParagonu)
    {
        using var nav = new DatabaseLibraries.NavBDParagony();
        return nav.Exists(idParagonu);
    }

    public static bool DrukujPargon(int idParagonu)
    {
        try
        {
            using var nav = new DatabaseLibraries.NavBDParagony();
            using var drukarnia = new Drukarnia(WaitMessage.Show);

            // Any result other than Printed returns false, and the flag is not set.
            if(drukarnia.WydrukParagonu(idParagonu, Drukarnia.PrintAction.Print, -1) != Drukarnia.PrintActionResult.Printed)
                return false;

            // The flag is written only after a Printed result.
            nav.UstawPoleBitowe(idParagonu, PoleWydrukowany, true);
            return true;
        }
        catch(Exception ex)
        {
            ErrorHelper.HandleException(ex);
            return false;
        }
    }

    public static void ZapiszDoPDF(int idParagonu)
    {
        using var nav = new DatabaseLibraries.NavBDParagony();

        // Takes the first row of the first table, so an id with no row throws here.
        var numer = nav.GetRow(idParagonu).Tables[0].Rows[0][KolumnaNumeru].ToString();
        // With no stored value, the dialog starts in the user's Personal folder.
        var katalog = Registry.RegistryHelper.GetString(KluczKataloguZapisu, Environment.GetFolderPath(Environment.SpecialFolder.Personal));

        using var dialog = new SaveFileDialog();
        dialog.AddExtension = true;
        dialog.DefaultExt = RozszerzeniePliku;
        dialog.Filter = FiltrPlikow;
        dialog.InitialDirectory = katalog;
        // Invalid path characters in the receipt number are replaced so that the suggested name is
        // usable.
        dialog.FileName = StringHelper.ReplaceInvalidPathChars(string.Format(FormatNazwyPliku, numer), ZnakZastepczy);

        if(dialog.ShowDialog() != DialogResult.OK)
            return;

        using(var drukarnia = new Drukarnia(WaitMessage.Show))
        {
            drukarnia.ExportFileName = dialog.FileName;
            drukarnia.WydrukParagonu(idParagonu, Drukarnia.PrintAction.Export, -1);
        }

        // The folder is saved only after an export; cancelling leaves the stored folder unchanged.
        Registry.RegistryHelper.SetString(KluczKataloguZapisu, Path.GetDirectoryName(dialog.FileName));
    }
}
