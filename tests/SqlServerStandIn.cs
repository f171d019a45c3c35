// Starts the SQL Server stand-in (stubs/SqlServer) once for the test run, on fresh databases made from data/*.sql.
// tests/run signs in to the stand-in's Kerberos realm first (stubs/SqlServer/kerberos.sh).
using System;
using System.IO;

public static class SqlServerStandIn
{
    private static SqlServer.TSqlServer FServer;

    public static void Start()
    {
        lock (typeof(SqlServerStandIn))
        {
            if (FServer != null)
                return;
            string LRoot = Path.Combine(Path.GetDirectoryName(typeof(SqlServerStandIn).Assembly.Location), "../../../..");
            string LData = Path.Combine(Path.GetTempPath(), "elrevia-sqlserver-tests");
            if (Directory.Exists(LData))
                Directory.Delete(LData, true);
            FServer = new SqlServer.TSqlServer(Path.Combine(LRoot, "data"), LData);
            FServer.Start();
        }
    }
}
