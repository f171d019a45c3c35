// Stand-in for the Jet engine's vendor client (msjet40.dll), which cannot be had here. The data
// provider loads this file by the name in its connection string; the database is kept by SQLite.
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

/// <summary>
/// Opens a database named like "studentdb.mdb" in this client's folder. The first time, the file is
/// created as an SQLite database and filled from the script beside it ("studentdb.sql").
/// </summary>
public static class VendorClient
{
    public static IDbConnection Connect(string ADatabase)
    {
        string LPath = Path.Combine(Path.GetDirectoryName(typeof(VendorClient).Assembly.Location), ADatabase);
        string LScript = File.Exists(LPath) ? null : File.ReadAllText(Path.ChangeExtension(LPath, ".sql"));
        SqliteConnection LConnection = new SqliteConnection("Data Source=" + LPath);
        LConnection.Open();
        if (LScript != null)
            using (SqliteCommand LCommand = new SqliteCommand(LScript, LConnection))
                LCommand.ExecuteNonQuery();
        return LConnection;
    }
}
