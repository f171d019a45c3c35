// Stand-in for the BDE, the database engine under TTable, which cannot be had here. TSession loads
// this file by name from the program's folder; the databases are kept by SQLite.
using System.Data;
using Mono.Data.Sqlite;

/// <summary>
/// Opens databases and their tables. The database named like "Library" is the SQLite file
/// "Library.db" beside the program, which the Jet stand-in (msjet40) opens and makes the first
/// time from the script beside it ("Library.sql").
/// </summary>
public static class Engine
{
    public static IDbConnection OpenDatabase(string ADatabaseName)
    {
        return VendorClient.Connect(ADatabaseName + ".db");
    }

    /// <summary>
    /// The records of a table of that database: Fill reads them all, and Update writes back the
    /// rows that were changed, added or deleted (the commands are made from the table's key).
    /// </summary>
    public static IDataAdapter OpenTable(IDbConnection ADatabase, string ATableName)
    {
        SqliteDataAdapter LAdapter = new SqliteDataAdapter("SELECT * FROM \"" + ATableName.Replace("\"", "\"\"") + "\"", (SqliteConnection)ADatabase);
        new SqliteCommandBuilder(LAdapter);
        return LAdapter;
    }
}
