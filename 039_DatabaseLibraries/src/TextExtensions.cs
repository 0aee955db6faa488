using System;
using System.Data.SqlClient;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Models;
//@@STALE@@using BaseClasses.Models.Miejscowosci;
using CommonClasses;
//@@STALE@@using CommonClasses.Helpers;
//@@STALE@@using CommonClasses.Kontrahenci;
//@@STALE@@using CommonClasses.Models;
//@@STALE@@using CommonClasses.PolaDodatkowe.EditorControls;
//@@STALE@@using DatabaseLibraries.Clients;
//@@STALE@@using DatabaseLibraries.Databases;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
//@@STALE@@using DatabaseLibraries.Exceptions;
using DatabaseLibraries.Helpers;
//@@STALE@@using DatabaseLibraries.TransactionManager;
using DevExpress.XtraEditors;

internal static class TextExtensions
{
    /// <summary>
    /// Throws on a null string. Callers in this program apply it to text inserted into generated
    /// script strings.
    /// </summary>
    public static string Escape(this string text)
    {
        return text.Replace(m.a(-602255942), m.a(-602012760));
    }
}
