/*
 * Outcomes of database checks. No member sets a value, so each takes the next integer:
 * CannotConnectToDatabase is 0, NOTEXISTS is 8 and CONNECTIONERROR is 15.
 */
namespace CommonClasses.Enums
{
    public enum DatabaseInfo
    {
        CannotConnectToDatabase,
        DatabaseEmpty,
        NotValidDatabase,
        IsValidDatabase,
        DatabaseNotExists,
        NoAccessRights,
        HOMEPL,
        AZURE,
        // What CBDInit.FakturyDatabaseExists answers and FLogging (005) reads.
        NOTEXISTS,
        NONEWBACKUP,
        OTHERDATABASE,
        EXISTS,
        VIRGIN,
        INSUFFICIENTRIGHTS,
        SQLSERVEREXISTS,
        CONNECTIONERROR
    }
}
