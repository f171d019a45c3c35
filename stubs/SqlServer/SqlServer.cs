// SQL Server stand-in. SQL Server cannot be had here, so this small TDS server listens on the loopback
// address, port 1433, and hands each statement it is sent to SQLite. Each database named at login is a
// SQLite file in the data folder, made from <name>.sql in the scripts folder the first time it is opened.
// Logins are taken as they come: neither the SQL login's password nor the integrated-security (Kerberos)
// token is checked. It speaks what Mono's SqlClient uses: PRELOGIN (no encryption), LOGIN7, SQL batches,
// RPC sp_executesql with nvarchar, int and float parameters, int, float and nvarchar result columns,
// and errors.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
    /// <summary>Accepts TDS clients and serves each on its own thread.</summary>
    public class TSqlServer
    {
        public const int Port = 1433;
        private TcpListener FListener;
        private string FScriptDir;
        private string FDataDir;

        public TSqlServer(string AScriptDir, string ADataDir)
        {
            FScriptDir = AScriptDir;
            FDataDir = ADataDir;
        }

        /// <summary>SqlServer.exe scripts-folder data-folder</summary>
        public static void Main(string[] AArgs)
        {
            new TSqlServer(AArgs[0], AArgs[1]).Start();
            Console.WriteLine("SQL Server stand-in listening on port " + Port);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            Directory.CreateDirectory(FDataDir);
            FListener = new TcpListener(IPAddress.Loopback, Port);
            FListener.Start();
            Thread LThread = new Thread(AcceptClients);
            LThread.IsBackground = true;
            LThread.Start();
        }

        private void AcceptClients()
        {
            while (true)
            {
                Thread LThread = new Thread(new TTdsSession(this, FListener.AcceptTcpClient()).Run);
                LThread.IsBackground = true;
                LThread.Start();
            }
        }

        /// <summary>Opens the named database, made from its script on first use; null if there is none.</summary>
        internal SqliteConnection OpenDatabase(string AName)
        {
            string LScript = Path.Combine(FScriptDir, AName + ".sql");
            string LFile = Path.Combine(FDataDir, AName + ".db");
            SqliteConnection LConnection;
            lock (this)
            {
                bool LNew = !File.Exists(LFile);
                if (LNew && !File.Exists(LScript))
                    return null;
                LConnection = new SqliteConnection("Data Source=" + LFile);
                LConnection.Open();
                if (LNew)
                    using (SqliteCommand LCommand = new SqliteCommand(File.ReadAllText(LScript), LConnection))
                        LCommand.ExecuteNonQuery();
            }
            return LConnection;
        }
    }

    /// <summary>One client connection: reads each TDS message and answers it.</summary>
    internal class TTdsSession
    {
        private const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10;
        private const byte TokenDone = 0xFD, TokenDoneInProc = 0xFF, TokenDoneProc = 0xFE;
        /// <summary>Latin1_General_CI_AS.</summary>
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private TSqlServer FServer;
        private TcpClient FClient;
        private Stream FStream;
        private SqliteConnection FDatabase;
        private int FPacketSize = 4096;
        private MemoryStream FReply = new MemoryStream();

        public TTdsSession(TSqlServer AServer, TcpClient AClient)
        {
            FServer = AServer;
            FClient = AClient;
            FStream = AClient.GetStream();
        }

        public void Run()
        {
            try
            {
                byte LType;
                byte[] LMessage;
                while ((LMessage = ReadMessage(out LType)) != null)
                {
                    if (LType == 0x12)
                        // VERSION at 11 (6 bytes) and ENCRYPTION at 17 (1 byte): encryption not supported.
                        FReply.Write(new byte[] { 0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 14, 0, 0, 0, 0, 0, 2 }, 0, 18);
                    else if (LType == 0x10)
                        Login(LMessage);
                    else if (LType == 0x01)
                        Batch(LMessage);
                    else if (LType == 0x03)
                        Rpc(LMessage);
                    else
                    {
                        Error(40000, 16, "TDS message type " + LType + " is not supported.");
                        Done(TokenDone, DoneError, 0);
                    }
                    SendReply();
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                if (FDatabase != null)
                    FDatabase.Dispose();
                FClient.Close();
            }
        }

        /// <summary>Joins the packets of one message; null when the client has gone.</summary>
        private byte[] ReadMessage(out byte AType)
        {
            MemoryStream LMessage = new MemoryStream();
            byte[] LHeader = new byte[8];
            do
            {
                AType = 0;
                if (!ReadFully(LHeader))
                    return null;
                AType = LHeader[0];
                byte[] LData = new byte[(LHeader[2] << 8 | LHeader[3]) - 8];
                if (!ReadFully(LData))
                    return null;
                LMessage.Write(LData, 0, LData.Length);
            } while ((LHeader[1] & 1) == 0);
            return LMessage.ToArray();
        }

        private bool ReadFully(byte[] ABuffer)
        {
            int LCount;
            for (int LRead = 0; LRead < ABuffer.Length; LRead += LCount)
                if ((LCount = FStream.Read(ABuffer, LRead, ABuffer.Length - LRead)) == 0)
                    return false;
            return true;
        }

        /// <summary>Sends the reply in tabular-result packets of the size the client asked for.</summary>
        private void SendReply()
        {
            byte[] LData = FReply.ToArray();
            FReply.SetLength(0);
            int LOffset = 0;
            byte LId = 1;
            do
            {
                int LCount = Math.Min(FPacketSize - 8, LData.Length - LOffset);
                byte[] LPacket = new byte[LCount + 8];
                LPacket[0] = 4;
                LPacket[1] = (byte) (LOffset + LCount == LData.Length ? 1 : 0);
                LPacket[2] = (byte) ((LCount + 8) >> 8);
                LPacket[3] = (byte) (LCount + 8);
                LPacket[6] = LId++;
                Buffer.BlockCopy(LData, LOffset, LPacket, 8, LCount);
                FStream.Write(LPacket, 0, LPacket.Length);
                LOffset += LCount;
            } while (LOffset < LData.Length);
        }

        /// <summary>LOGIN7: opens the database named in it and acknowledges the login.</summary>
        private void Login(byte[] AMessage)
        {
            FPacketSize = BitConverter.ToInt32(AMessage, 8);
            string LName = Encoding.Unicode.GetString(AMessage, BitConverter.ToUInt16(AMessage, 68),
                BitConverter.ToUInt16(AMessage, 70) * 2);
            FDatabase = FServer.OpenDatabase(LName);
            if (FDatabase == null)
            {
                Error(4060, 11, "Cannot open database \"" + LName + "\" requested by the login. The login failed.");
                Done(TokenDone, DoneError, 0);
                return;
            }
            EnvChange(1, LName, "master");
            int LStart = BeginToken(0xE3);
            FReply.WriteByte(7);
            FReply.WriteByte(5);
            FReply.Write(Collation, 0, 5);
            FReply.WriteByte(0);
            EndToken(LStart);
            EnvChange(4, FPacketSize.ToString(), "4096");
            LStart = BeginToken(0xAD);
            FReply.WriteByte(1);
            FReply.Write(new byte[] { 0x74, 0, 0, 4 }, 0, 4);
            WriteBVarChar("SQL Server stand-in");
            FReply.Write(new byte[] { 14, 0, 0, 0 }, 0, 4);
            EndToken(LStart);
            Done(TokenDone, 0, 0);
        }

        private void Batch(byte[] AMessage)
        {
            int LStart = BitConverter.ToInt32(AMessage, 0);
            Execute(Encoding.Unicode.GetString(AMessage, LStart, AMessage.Length - LStart), new List<SqliteParameter>(), TokenDone);
            Done(TokenDone, 0, 0);
        }

        /// <summary>RPC: sp_executesql (procedure id 10) with the statement, the declarations and the values.</summary>
        private void Rpc(byte[] AMessage)
        {
            int LPos = BitConverter.ToInt32(AMessage, 0);
            try
            {
                if (BitConverter.ToUInt16(AMessage, LPos) != 0xFFFF || BitConverter.ToUInt16(AMessage, LPos + 2) != 10)
                    throw new NotSupportedException("Only sp_executesql can be called.");
                LPos += 6;
                string LText = null;
                List<SqliteParameter> LParams = new List<SqliteParameter>();
                for (int LIndex = 0; LPos < AMessage.Length; LIndex++)
                {
                    string LName = Encoding.Unicode.GetString(AMessage, LPos + 1, AMessage[LPos] * 2);
                    LPos += 2 + AMessage[LPos] * 2;
                    object LValue = ReadValue(AMessage, ref LPos);
                    // The first parameter is the statement, and the second, the declaration list,
                    // is dropped, so each value keeps the type it was sent with; SQL Server
                    // instead converts values to the types declared there.
                    if (LIndex == 0)
                        LText = (string) LValue;
                    else if (LIndex > 1)
                        LParams.Add(new SqliteParameter(LName, LValue));
                }
                Execute(LText, LParams, TokenDoneInProc);
            }
            catch (NotSupportedException E)
            {
                Error(40000, 16, E.Message);
                Done(TokenDoneInProc, DoneMore | DoneError, 0);
            }
            FReply.WriteByte(0x79);
            WriteInt(0);
            Done(TokenDoneProc, 0, 0);
        }

        /// <summary>Reads one parameter's TYPE_INFO and value: nvarchar, int or float.</summary>
        private object ReadValue(byte[] AData, ref int APos)
        {
            byte LType = AData[APos++];
            if (LType == 0xE7)
            {
                int LMax = BitConverter.ToUInt16(AData, APos);
                APos += 7;
                MemoryStream LText = new MemoryStream();
                if (LMax == 0xFFFF)
                {
                    // nvarchar(max): total length, then chunks up to one of length 0.
                    if (BitConverter.ToInt64(AData, APos) == -1)
                    {
                        APos += 8;
                        return DBNull.Value;
                    }
                    int LChunk;
                    for (APos += 8; (LChunk = BitConverter.ToInt32(AData, APos)) != 0; APos += 4 + LChunk)
                        LText.Write(AData, APos + 4, LChunk);
                    APos += 4;
                }
                else
                {
                    int LLength = BitConverter.ToUInt16(AData, APos);
                    APos += 2;
                    if (LLength == 0xFFFF)
                        return DBNull.Value;
                    LText.Write(AData, APos, LLength);
                    APos += LLength;
                }
                return Encoding.Unicode.GetString(LText.ToArray());
            }
            if (LType != 0x26 && LType != 0x6D)
                throw new NotSupportedException("Parameter type " + LType + " is not supported.");
            int LSize = AData[APos + 1];
            APos += 2 + LSize;
            if (LSize == 0)
                return DBNull.Value;
            if (LType == 0x26)
                return LSize == 4 ? (object) BitConverter.ToInt32(AData, APos - 4) : BitConverter.ToInt64(AData, APos - 8);
            return LSize == 4 ? (object) BitConverter.ToSingle(AData, APos - 4) : BitConverter.ToDouble(AData, APos - 8);
        }

        /// <summary>Runs the statements in SQLite and writes their result sets, each ended by ADone.</summary>
        private void Execute(string AText, List<SqliteParameter> AParams, byte ADone)
        {
            try
            {
                using (SqliteCommand LCommand = new SqliteCommand(AText, FDatabase))
                {
                    LCommand.Parameters.AddRange(AParams.ToArray());
                    using (SqliteDataReader LReader = LCommand.ExecuteReader())
                    {
                        bool LResults = false;
                        do
                        {
                            if (LReader.FieldCount == 0)
                                continue;
                            LResults = true;
                            char[] LKinds = WriteColumns(LReader);
                            long LRows = 0;
                            for (; LReader.Read(); LRows++)
                                WriteRow(LReader, LKinds);
                            Done(ADone, DoneMore | DoneCount, LRows, 0xC1);
                        } while (LReader.NextResult());
                        if (!LResults)
                            Done(ADone, DoneMore | DoneCount, LReader.RecordsAffected);
                    }
                }
            }
            catch (SqliteException E)
            {
                // Every SQLite error is reported as number 50000, class 16, unlike SQL Server,
                // whose error numbers identify the kind of error.
                Error(50000, 16, E.Message);
                Done(ADone, DoneMore | DoneError, 0);
            }
        }

        /// <summary>COLMETADATA; each column is int ('i'), float ('f') or nvarchar ('s').</summary>
        private char[] WriteColumns(SqliteDataReader AReader)
        {
            char[] LKinds = new char[AReader.FieldCount];
            FReply.WriteByte(0x81);
            WriteUShort(LKinds.Length);
            for (int I = 0; I < LKinds.Length; I++)
            {
                Type LType = AReader.GetFieldType(I);
                // Column types come only from the reader's field type: integers are always sent as
                // 4-byte int, reals as 8-byte float and everything else as nvarchar(8000), unlike
                // SQL Server, which reports each column's declared type.
                LKinds[I] = LType == typeof(long) || LType == typeof(int) ? 'i' : LType == typeof(double) ? 'f' : 's';
                WriteInt(0);
                WriteUShort(1);
                if (LKinds[I] == 's')
                {
                    FReply.WriteByte(0xE7);
                    WriteUShort(8000);
                    FReply.Write(Collation, 0, 5);
                }
                else
                {
                    FReply.WriteByte((byte) (LKinds[I] == 'i' ? 0x26 : 0x6D));
                    FReply.WriteByte((byte) (LKinds[I] == 'i' ? 4 : 8));
                }
                WriteBVarChar(AReader.GetName(I));
            }
            return LKinds;
        }

        private void WriteRow(SqliteDataReader AReader, char[] AKinds)
        {
            FReply.WriteByte(0xD1);
            for (int I = 0; I < AKinds.Length; I++)
            {
                object LValue = AReader.GetValue(I);
                byte[] LBytes = LValue is DBNull ? null
                    : AKinds[I] == 'i' ? BitConverter.GetBytes(Convert.ToInt32(LValue))
                    : AKinds[I] == 'f' ? BitConverter.GetBytes(Convert.ToDouble(LValue))
                    : Encoding.Unicode.GetBytes(Convert.ToString(LValue, CultureInfo.InvariantCulture));
                if (AKinds[I] == 's')
                    WriteUShort(LBytes == null ? 0xFFFF : LBytes.Length);
                else
                    FReply.WriteByte((byte) (LBytes == null ? 0 : LBytes.Length));
                if (LBytes != null)
                    FReply.Write(LBytes, 0, LBytes.Length);
            }
        }

        private void Error(int ANumber, byte AClass, string AMessage)
        {
            int LStart = BeginToken(0xAA);
            WriteInt(ANumber);
            FReply.WriteByte(1);
            FReply.WriteByte(AClass);
            WriteUShort(AMessage.Length);
            FReply.Write(Encoding.Unicode.GetBytes(AMessage), 0, AMessage.Length * 2);
            WriteBVarChar(Environment.MachineName);
            WriteBVarChar("");
            WriteInt(1);
            EndToken(LStart);
        }

        private void EnvChange(byte AType, string ANew, string AOld)
        {
            int LStart = BeginToken(0xE3);
            FReply.WriteByte(AType);
            WriteBVarChar(ANew);
            WriteBVarChar(AOld);
            EndToken(LStart);
        }

        /// <summary>DONE, DONEINPROC or DONEPROC; ACommand 0xC1 marks a SELECT, whose count is no rows affected.</summary>
        private void Done(byte AToken, int AStatus, long ACount, int ACommand = 0)
        {
            FReply.WriteByte(AToken);
            WriteUShort(AStatus);
            WriteUShort(ACommand);
            FReply.Write(BitConverter.GetBytes(ACount), 0, 8);
        }

        private int BeginToken(byte AToken)
        {
            FReply.WriteByte(AToken);
            WriteUShort(0);
            return (int) FReply.Position;
        }

        /// <summary>Fills in the length of the token begun at AStart.</summary>
        private void EndToken(int AStart)
        {
            byte[] LData = FReply.GetBuffer();
            int LLength = (int) FReply.Position - AStart;
            LData[AStart - 2] = (byte) LLength;
            LData[AStart - 1] = (byte) (LLength >> 8);
        }

        private void WriteUShort(int AValue)
        {
            FReply.Write(BitConverter.GetBytes((ushort) AValue), 0, 2);
        }

        private void WriteInt(int AValue)
        {
            FReply.Write(BitConverter.GetBytes(AValue), 0, 4);
        }

        private void WriteBVarChar(string AText)
        {
            FReply.WriteByte((byte) AText.Length);
            FReply.Write(Encoding.Unicode.GetBytes(AText), 0, AText.Length * 2);
        }
    }
}
