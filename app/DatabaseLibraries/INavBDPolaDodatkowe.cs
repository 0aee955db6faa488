/*
 * Loads the custom-field table for one document guid; UpdateData takes no arguments and returns
 * nothing.
 */
using System;
using System.Data;
namespace DatabaseLibraries
{
    public interface INavBDPolaDodatkowe
    {
        DataTable DajTabelePolDodatkowychDoDokumentu(Guid dokumentGuid);
        void UpdateData();
    }
}
