using System.Data;
using System.Data.Common;
using System.IO;
using System.Reflection;

namespace Elrevia.Data.Provider
{
/// <summary>
/// A connection to a database through the vendor client that the connection string names.
/// </summary>
public class BdpConnection
{
    public string ConnectionString;
    public string ConnectionOptions;
    internal IDbConnection FVendorConnection;

    /// <summary>
    /// Opens the connection unless it is open; true when this call opened it.
    /// The vendor client (vendorclient=) is loaded from the application's folder and its
    /// VendorClient.Connect(database) gives the vendor's connection.
    /// </summary>
    internal bool Open()
    {
        if (FVendorConnection != null)
            return false;
        DbConnectionStringBuilder LOptions = new DbConnectionStringBuilder();
        LOptions.ConnectionString = ConnectionString;
        string LFolder = Path.GetDirectoryName(typeof(BdpConnection).Assembly.Location);
        Assembly LVendorClient = Assembly.LoadFrom(Path.Combine(LFolder, (string)LOptions["vendorclient"]));
        MethodInfo LConnect = LVendorClient.GetType("VendorClient", true).GetMethod("Connect");
        FVendorConnection = (IDbConnection)LConnect.Invoke(null, new object[] { (string)LOptions["database"] });
        return true;
    }

    internal void Close()
    {
        FVendorConnection.Close();
        FVendorConnection = null;
    }
}
}
