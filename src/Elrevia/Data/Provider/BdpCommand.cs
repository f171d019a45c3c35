/*
 * Turns CommandText and the first ParameterCount entries of Parameters into a command on the
 * connection's vendor connection, then returns that command's reader. The connection must already
 * be open, because only BdpConnection.Open sets FVendorConnection. BdpDataAdapter opens it before
 * calling ExecuteReader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Elrevia.Data.Common;

namespace Elrevia.Data.Provider
{
/// <summary>
/// An SQL statement whose "?" marks take the first ParameterCount parameters, in order.
/// </summary>
public class BdpCommand
{
    public string CommandText;
    public string CommandOptions;
    public CommandType CommandType;
    public BdpConnection Connection;
    public int ParameterCount;
    public List<BdpParameter> Parameters = new List<BdpParameter>();
    public string SchemaName;
    public IDbTransaction Transaction;
    public UpdateRowSource UpdatedRowSource;

    /// <summary>
    /// Runs the statement on the open connection with the parameters bound.
    /// </summary>
    internal IDataReader ExecuteReader()
    {
        // Each "?" splits off one more piece, so "a=? and b=?" gives 3 pieces and therefore 2
        // marks.
        if (CommandText.Split('?').Length - 1 != ParameterCount)
            throw new InvalidOperationException("ParameterCount " + ParameterCount + " does not match the \"?\" marks of: " + CommandText);
        IDbCommand LCommand = Connection.FVendorConnection.CreateCommand();
        LCommand.CommandText = CommandText;
        for (int I = 0; I < ParameterCount; I++)
        {
            IDbDataParameter LParameter = LCommand.CreateParameter();
            // Unknown and String both bind as DbType.String.
            LParameter.DbType = Parameters[I].BdpType == BdpType.Int32 ? DbType.Int32 : DbType.String;
            // A null Value is sent as DBNull.Value.
            LParameter.Value = Parameters[I].Value ?? DBNull.Value;
            LCommand.Parameters.Add(LParameter);
        }
        return LCommand.ExecuteReader();
    }
}
}
