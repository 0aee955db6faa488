/*
 * Picks the icon for an application module, either from the module's form type or from its
 * identifying GUID string, and returns the embedded resource converted to an image. Both overloads
 * run the same chain of equality checks and return on the first match. Their icon choices are
 * paired, so a form type and its GUID constant give the same picture; for example, FFirma and
 * GUID_ACCOUNTINFO both give Icon_Shop. Anything that matches no branch falls back to Icon_Task.
 * The class keeps no state, so one instance can serve every caller.
 */
using System;
using BaseClasses.Interfaces.Controls;
using FormMain.Tabs.Home;
using FormMain.Tabs.Pulpit;
using FormMain.Tabs.Search;
using FormMain.Properties;

namespace FormMain.TabManager
{
/// <summary>
/// The two overloads must stay aligned: a new module needs a branch in each, or its type lookup and
/// its GUID lookup will disagree and one of them will show the Icon_Task fallback.
/// </summary>
public class ModuleIconProvider : IModuleIconProvider
{
    public ModuleIconProvider()
    {
    }

    /// <summary>
    /// Compares the exact Type with ==, so a subclass of a listed form does not match and gets the
    /// fallback. For example, typeof(Tabs.Kasa.FKasa) returns Icon_Kasa, while a null type matches
    /// nothing and returns Icon_Task.
    /// </summary>
    public System.Drawing.Image GetIconForModule(Type moduleType)
    {
        if (moduleType == typeof(FHome))
        {
            return Resources.Icon_Home.ToImage();
        }

        if (moduleType == typeof(Tabs.Fakturowanie.FFakturowanie))
        {
            return Resources.Icon_Invoice.ToImage();
        }

        if (moduleType == typeof(Tabs.Zlecenia.FZlecenia))
        {
            return Resources.Icon_Task.ToImage();
        }

        if (moduleType == typeof(Tabs.Kontrahenci.FKontrahenci))
        {
            return Resources.Icon_Client.ToImage();
        }

        if (moduleType == typeof(Tabs.Pracownicy.FPracownicy))
        {
            return Resources.Icon_Employee.ToImage();
        }

        if (moduleType == typeof(Tabs.Magazyn.FMagazyn))
        {
            return Resources.Icon_Storage.ToImage();
        }

        if (moduleType == typeof(Tabs.Projekty.FProjekty))
        {
            return Resources.Icon_Project.ToImage();
        }

        if (moduleType == typeof(Tabs.Oferty.FOferty))
        {
            return Resources.Icon_Oferty.ToImage();
        }

        if (moduleType == typeof(Tabs.Kasa.FKasa))
        {
            return Resources.Icon_Kasa.ToImage();
        }

        if (moduleType == typeof(Tabs.Ksiegowanie.FKsiegowanie))
        {
            return Resources.Icon_Ksiegowanie.ToImage();
        }

        if (moduleType == typeof(Tabs.Maile.FMaile))
        {
            return Resources.Icon_Mail.ToImage();
        }

        if (moduleType == typeof(Tabs.Wykresy.FWykres))
        {
            return Resources.Icon_Performance.ToImage();
        }

        if (moduleType == typeof(FPulpit))
        {
            return Resources.Icon_Chart_Chart.ToImage();
        }

        if (moduleType == typeof(Tabs.OchronaDanych.FOchronaDanych))
        {
            return Resources.Icon_GDPR.ToImage();
        }

        if (moduleType == typeof(Tabs.SklepPS.FSklepPrestaShop))
        {
            return Resources.Icon_Website.ToImage();
        }

        // The PrestaShop and BaseLinker forms share Icon_Website, so the icon alone cannot tell
        // those two tabs apart.
        if (moduleType == typeof(Tabs.SklepBL.FSklepBaseLinker))
        {
            return Resources.Icon_Website.ToImage();
        }

        if (moduleType == typeof(FGlobalSearch))
        {
            return Resources.Icon_Search_File.ToImage();
        }

        if (moduleType == typeof(Tabs.Firmy.FFirma))
        {
            return Resources.Icon_Shop.ToImage();
        }

        if (moduleType == typeof(Tabs.Kalendarz.FKalendarz))
        {
            return Resources.Icon_Calendar.ToImage();
        }

        if (moduleType == typeof(Tabs.SzablonyWydrukow.FSzablonyWydrukow))
        {
            return Resources.IconSzablonyWydrukow.ToImage();
        }

        if (moduleType == typeof(Tabs.WyciagiBankowe.FPozycjeWyciaguBankowego))
        {
            return Resources.IconWyciagiBankowe.ToImage();
        }

        // Fallback for unlisted types; it is the same image FZlecenia gets, so an unknown module
        // looks like the task module.
        return Resources.Icon_Task.ToImage();
    }

    /// <summary>
    /// Parses the string once up front; the Guid constructor throws on null or on text that is not
    /// a GUID, so malformed input raises an exception instead of returning the fallback icon.
    /// </summary>
    public System.Drawing.Image GetIconForModule(string guid)
    {
        var guidValue = new Guid(guid);

        // Comparison is on parsed Guid values, not strings, so braces or upper-case hex in either
        // the argument or the constant still match. Each constant is parsed again on every call,
        // as the chain reaches it.
        if (guidValue == new Guid(BaseClasses.Constants.GUID_HOME))
        {
            return Resources.Icon_Home.ToImage();
        }

        if (guidValue == new Guid(BaseClasses.Constants.GUID_INVOICES))
        {
            return Resources.Icon_Invoice.ToImage();
        }

        if (guidValue == new Guid(BaseClasses.Constants.GUID_TASKS))
        {
            return Resources.Icon_Task.ToImage();
        }

        if (guidValue == new Guid(BaseClasses.Constants.GUID_CLIENTS))
        {
            return Resources.Icon_Client.ToImage();
        }

        if (guidValue == new Guid(BaseClasses.Constants.GUID_WORKERS))
        {
            return Resources.Icon_Employee.ToImage();
        }

        if (guidValue == new Guid(BaseClasses.Constants.GUID_STORAGE))
        {
            return Resources.Icon_Storage.ToImage();
        }

        if (guidValue == new Guid(BaseClasses.Constants.GUID_PROJECTS))
        {
            return Resources.Icon_Project.ToImage();
        }

        if (guidValue == new Guid(BaseClasses.Constants.GUID_PROPOSITIONS))
        {
            return Resources.Icon_Oferty.ToImage();
        }

        if (guidValue == new Guid(BaseClasses.Constants.GUID_CASHFLOW))
        {
            return Resources.Icon_Kasa.ToImage();
        }

        if (guidValue == new Guid(BaseClasses.Constants.GUID_ACCOUNTING))
        {
            return Resources.Icon_Ksiegowanie.ToImage();
        }

        if (guidValue == new Guid(BaseClasses.Constants.GUID_EMAILS))
        {
            return Resources.Icon_Mail.ToImage();
        }

        if (guidValue == new Guid(BaseClasses.Constants.GUID_CHARTS))
        {
            return Resources.Icon_Performance.ToImage();
        }

        if (guidValue == new Guid(BaseClasses.Constants.GUID_DASHBOARD))
        {
            return Resources.Icon_Chart_Chart.ToImage();
        }

        if (guidValue == new Guid(BaseClasses.Constants.GUID_GDPR))
        {
            return Resources.Icon_GDPR.ToImage();
        }

        if (guidValue == new Guid(BaseClasses.Constants.GUID_PRESTASHOP))
        {
            return Resources.Icon_Website.ToImage();
        }

        if (guidValue == new Guid(BaseClasses.Constants.GUID_BASELINKER))
        {
            return Resources.Icon_Website.ToImage();
        }

        if (guidValue == new Guid(BaseClasses.Constants.GUID_SEARCH))
        {
            return Resources.Icon_Search_File.ToImage();
        }

        if (guidValue == new Guid(BaseClasses.Constants.GUID_ACCOUNTINFO))
        {
            return Resources.Icon_Shop.ToImage();
        }

        if (guidValue == new Guid(BaseClasses.Constants.GUID_CALENDAR))
        {
            return Resources.Icon_Calendar.ToImage();
        }

        if (guidValue == new Guid(BaseClasses.Constants.GUID_SZABLONY))
        {
            return Resources.IconSzablonyWydrukow.ToImage();
        }

        if (guidValue == new Guid(BaseClasses.Constants.GUID_WYCIAGIBANKOWE))
        {
            return Resources.IconWyciagiBankowe.ToImage();
        }

        // Same Icon_Task fallback as the type overload, reached by any well-formed GUID that
        // matches none of the constants.
        return Resources.Icon_Task.ToImage();
    }
}
}
