using System;
using System.Data.SqlClient;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Models;
using BaseClasses.Models.Miejscowosci;
using CommonClasses;
using CommonClasses.Helpers;
using CommonClasses.Kontrahenci;
using CommonClasses.Models;
using CommonClasses.PolaDodatkowe.EditorControls;
using DatabaseLibraries.Clients;
using DatabaseLibraries.Databases;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.Exceptions;
using DatabaseLibraries.Helpers;
using DatabaseLibraries.TransactionManager;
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
