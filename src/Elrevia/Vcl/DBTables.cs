using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;

namespace Elrevia.Vcl
{
/// <summary>
/// The tables' way into the database engine, which it loads by name (BDE.dll) from the program's
/// folder. It keeps each database open for as long as some table uses it.
/// </summary>
public class TSession : TComponent
{
    internal Type FEngine;

    public TSession(Component AOwner) : base(AOwner)
    {
    }

    /// <summary>
    /// The open database of that name, else the engine opens it.
    /// </summary>
    internal TDatabase OpenDatabase(string ADatabaseName)
    {
        foreach (TDatabase LDatabase in FComponents)
            if (string.Compare(LDatabase.FDatabaseName, ADatabaseName, StringComparison.OrdinalIgnoreCase) == 0)
            {
                LDatabase.FRefCount++;
                return LDatabase;
            }
        TDatabase LNew = new TDatabase(this);
        LNew.FDatabaseName = ADatabaseName;
        LNew.FHandle = (IDbConnection)CallEngine("OpenDatabase", ADatabaseName);
        LNew.FRefCount = 1;
        return LNew;
    }

    /// <summary>
    /// The last table to let go of a database closes it.
    /// </summary>
    internal void CloseDatabase(TDatabase ADatabase)
    {
        ADatabase.FRefCount--;
        if (ADatabase.FRefCount == 0)
            ADatabase.Dispose();
    }

    internal object CallEngine(string AName, params object[] AArgs)
    {
        if (FEngine == null)
        {
            string LFolder = Path.GetDirectoryName(typeof(TSession).Assembly.Location);
            FEngine = Assembly.LoadFrom(Path.Combine(LFolder, "BDE.dll")).GetType("Engine", true);
        }
        return FEngine.GetMethod(AName).Invoke(null, AArgs);
    }
}

/// <summary>
/// A database that the session opened; the engine's connection is its handle.
/// </summary>
public class TDatabase : TComponent
{
    internal string FDatabaseName;
    internal IDbConnection FHandle;
    internal int FRefCount;

    public TDatabase(Component AOwner) : base(AOwner)
    {
    }

    protected override void Dispose(bool ADisposing)
    {
        base.Dispose(ADisposing);
        if (ADisposing)
            FHandle.Dispose();
    }
}

/// <summary>
/// A table of a database, opened through the default Session. DatabaseName and TableName are set
/// before it is made Active.
/// </summary>
public class TTable : TDataSet
{
    internal string FDatabaseName = "";
    internal string FTableName = "";
    internal TDatabase FDatabase;

    public TTable(Component AOwner) : base(AOwner)
    {
    }

    public string DatabaseName
    {
        get { return FDatabaseName; }
        set { FDatabaseName = value; }
    }

    public string TableName
    {
        get { return FTableName; }
        set { FTableName = value; }
    }

    internal override IDataAdapter InternalOpen()
    {
        FDatabase = DBTables.Unit.Session.OpenDatabase(FDatabaseName);
        return (IDataAdapter)DBTables.Unit.Session.CallEngine("OpenTable", FDatabase.FHandle, FTableName);
    }

    internal override void InternalClose()
    {
        DBTables.Unit.Session.CloseDatabase(FDatabase);
        FDatabase = null;
    }
}
}
