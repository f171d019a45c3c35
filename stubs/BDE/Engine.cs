// Stand-in for the BDE, the database engine under TTable, which cannot be had here. TSession loads
// this file by name from the program's folder; the databases are kept by SQLite.
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

/// <summary>
/// Opens databases and their tables. The database named like "Library" is the SQLite file
/// "Library.db" in this engine's folder, made the first time from the script beside it ("Library.sql").
/// </summary>
public static class Engine
{
    public static IDbConnection OpenDatabase(string ADatabaseName)
    {
        string LPath = Path.Combine(Path.GetDirectoryName(typeof(Engine).Assembly.Location), ADatabaseName + ".db");
        string LScript = File.Exists(LPath) ? null : File.ReadAllText(Path.ChangeExtension(LPath, ".sql"));
        SqliteConnection LConnection = new SqliteConnection("Data Source=" + LPath);
        LConnection.Open();
        if (LScript != null)
            using (SqliteCommand LCommand = new SqliteCommand(LScript, LConnection))
                LCommand.ExecuteNonQuery();
        return LConnection;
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
