/*
 * Holds four text values under a Guid. The constructor gives each new instance a fresh random
 * Guid, which SetGuid can later replace. The texts are kept exactly as passed, null included.
 */
using System;
using System.Data.SqlClient;
using BaseClasses.Database;
using BaseClasses.Models;
using CommonClasses;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CommonClasses.Helpers;

internal sealed class WpisTekstowy
{
    private Guid guid;

    private string tekst1;

    private string tekst2;

    private string tekst3;

    private string tekst4;

    public Guid GetGuid()
    {
        return guid;
    }

    public void SetGuid(Guid value)
    {
        guid = value;
    }

    public string GetTekst1()
    {
        return tekst1;
    }

    public void SetTekst1(string value)
    {
        tekst1 = value;
    }

    public string GetTekst2()
    {
        return tekst2;
    }

    public void SetTekst2(string value)
    {
        tekst2 = value;
    }

    public string GetTekst3()
    {
        return tekst3;
    }

    public void SetTekst3(string value)
    {
        tekst3 = value;
    }

    public string GetTekst4()
    {
        return tekst4;
    }

    public void SetTekst4(string value)
    {
        tekst4 = value;
    }

    /// <summary>
    /// Passing the same four texts twice still yields two entries with different Guids, since
    /// NewGuid is called on every construction.
    /// </summary>
    public WpisTekstowy(string tekst1, string tekst2, string tekst3, string tekst4)
    {
        SetGuid(Guid.NewGuid());
        SetTekst1(tekst1);
        SetTekst2(tekst2);
        SetTekst3(tekst3);
        SetTekst4(tekst4);
    }
}
