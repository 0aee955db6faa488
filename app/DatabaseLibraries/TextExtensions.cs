/*
 * Escape replaces every occurrence of one fixed string with another. GenerujSkrypt passes names,
 * values and JSON through it before splicing them into lines, and a null text throws
 * NullReferenceException.
 */
using System;
using System.Data.SqlClient;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Models;
using CommonClasses;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.Helpers;
using DevExpress.XtraEditors;
using CommonClasses.Helpers;

internal static class TextExtensions
{
    public static string Escape(this string text)
    {
        return text.Replace(m.a(-602255942), m.a(-602012760));
    }
}
