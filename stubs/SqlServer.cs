// SQL Server stand-in. SQL Server itself can't be had on this machine: this small server speaks
// its wire protocol (TDS 7.4, no encryption) on port 1433 of 127.0.0.1 and ::1, logs in to MariaDB
// with the User ID, Password and database that the client sends, and hands every statement on to
// MariaDB, which does the real work. It rewrites only what SQL Server means differently: [x]
// quoting, the sysdatabases catalog (MariaDB's schemata) and the INFORMATION_SCHEMA views, which
// SQL Server scopes to the current database. MariaDB's errors and refused logins go back as TDS
// ERROR tokens. Every login to the registration database SQL_Elite is refused: that is the
// licence server, and its stand-in always refuses.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using MySqlConnector;

static class SqlServer
{
    public const string RegistrationDatabase = "SQL_Elite";

    static void Main()
    {
        foreach (IPAddress address in new[] { IPAddress.Loopback, IPAddress.IPv6Loopback })
        {
            var listener = new TcpListener(address, 1433);
            try
            {
                listener.Start();
            }
            catch (SocketException e)
            {
                Console.Error.WriteLine("not listening on " + address + ": " + e.Message);
                continue;
            }
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
                }
            }).Start();
        }
        Console.WriteLine("SQL Server stand-in listening on port 1433");
    }

    static readonly Regex Translated = new Regex(
        @"'(?:[^']|'')*'|\[([^\]]*)\]|\bINFORMATION_SCHEMA\.(TABLES|COLUMNS|VIEWS)\b|\b(?:sys\.)?sysdatabases\b",
        RegexOptions.IgnoreCase);

    /// <summary>Rewrites what SQL Server means differently from MariaDB; string literals stay.</summary>
    public static string Rewrite(string sql)
    {
        // Only bracket quoting, three INFORMATION_SCHEMA views and sysdatabases are rewritten
        // here. Any other T-SQL, such as SELECT TOP n or GETDATE(), reaches MariaDB as written and
        // fails there, whereas SQL Server runs it.
        return Translated.Replace(sql, m =>
        {
            if (m.Value[0] == '\'')
                return m.Value;
            if (m.Groups[1].Success)
                return "`" + m.Groups[1].Value.Replace("`", "``") + "`";
            if (m.Groups[2].Success)
                return "(SELECT * FROM information_schema." + m.Groups[2].Value
                    + " WHERE TABLE_SCHEMA = DATABASE()) AS `" + m.Groups[2].Value + "`";
            // This sysdatabases has a name column only, unlike SQL Server's, which also carries
            // dbid, crdate and other columns.
            return "(SELECT SCHEMA_NAME AS name FROM information_schema.SCHEMATA) AS sysdatabases";
        });
    }
}

/// <summary>One client connection: its TDS messages in, its MariaDB connection out.</summary>
class Session
{
    const byte Prelogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, Rpc = 0x03, Attention = 0x06, Reply = 0x04;
    const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;

    readonly TcpClient client;
    readonly NetworkStream stream;
    int packetSize = 4096;
    MySqlConnection db;

    public Session(TcpClient client)
    {
        this.client = client;
        stream = client.GetStream();
    }

    public void Run()
    {
        try
        {
            byte type;
            byte[] message;
            while ((message = Receive(out type)) != null)
            {
                // Message types other than these five, such as transaction manager requests, get
                // error 50000 here, while SQL Server serves them.
                if (type == Prelogin)
                    Send(PreloginReply());
                else if (type == Login7)
                    Send(Login(message));
                else if (type == SqlBatch)
                    Send(Execute(Encoding.Unicode.GetString(message, Headers(message), message.Length - Headers(message)), null, false));
                else if (type == Rpc)
                    Send(Call(message));
                else if (type == Attention)
                    Send(new Tokens().Done(0xFD, DoneAttention, 0, 0));
                else
                    Send(new Tokens().Error(50000, 16, "The SQL Server stand-in does not serve TDS message type " + type + ".").Done(0xFD, DoneError, 0, 0));
            }
        }
        catch (IOException)
        {
        }
        finally
        {
            db?.Dispose();
            client.Dispose();
        }
    }

    /// <summary>Reads one whole message (up to the packet marked end of message).</summary>
    byte[] Receive(out byte type)
    {
        var message = new MemoryStream();
        var header = new byte[8];
        type = 0;
        while (true)
        {
            if (!Fill(header))
                return null;
            type = header[0];
            var body = new byte[((header[2] << 8) | header[3]) - 8];
            if (!Fill(body))
                return null;
            message.Write(body, 0, body.Length);
            if ((header[1] & 0x01) != 0)
                return message.ToArray();
        }
    }

    bool Fill(byte[] buffer)
    {
        for (int read = 0, n; read < buffer.Length; read += n)
            if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0)
                return false;
        return true;
    }

    void Send(Tokens reply)
    {
        byte[] data = reply.ToArray();
        int room = packetSize - 8;
        byte id = 1;
        for (int at = 0; at < data.Length || at == 0; at += room)
        {
            int length = Math.Min(room, data.Length - at);
            bool last = at + length >= data.Length;
            var packet = new byte[length + 8];
            packet[0] = Reply;
            packet[1] = (byte)(last ? 1 : 0);
            packet[2] = (byte)((length + 8) >> 8);
            packet[3] = (byte)(length + 8);
            packet[6] = id++;
            Array.Copy(data, at, packet, 8, length);
            stream.Write(packet, 0, packet.Length);
            if (last)
                break;
        }
    }

    static Tokens PreloginReply()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, then the terminator.
        byte[][] options = { new byte[] { 16, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        var reply = new Tokens();
        int offset = options.Length * 5 + 1;
        for (int i = 0; i < options.Length; i++)
        {
            reply.Byte((byte)i).BigEndian((ushort)offset).BigEndian((ushort)options[i].Length);
            offset += options[i].Length;
        }
        reply.Byte(0xFF);
        foreach (byte[] option in options)
            reply.Bytes(option);
        return reply;
    }

    Tokens Login(byte[] login)
    {
        Func<int, string> field = at => Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, at), 2 * BitConverter.ToUInt16(login, at + 2));
        string user = field(40), database = field(68);
        byte[] password = Encoding.Unicode.GetBytes(field(44));
        for (int i = 0; i < password.Length; i++)
        {
            int b = password[i] ^ 0xA5;
            password[i] = (byte)((b << 4 & 0xF0) | (b >> 4));
        }
        packetSize = Math.Clamp(BitConverter.ToInt32(login, 8), 512, 32767);

        if (database.Equals(SqlServer.RegistrationDatabase, StringComparison.OrdinalIgnoreCase))
            return LoginFailed("Login failed for user '" + user + "'. The registration server refuses every login.");
        var account = new MySqlConnectionStringBuilder
        {
            Server = "127.0.0.1",
            UserID = user,
            Password = Encoding.Unicode.GetString(password),
            Database = database,
        };
        try
        {
            db = new MySqlConnection(account.ConnectionString);
            db.Open();
        }
        catch (MySqlException e)
        {
            return LoginFailed(e.Message);
        }
        return new Tokens()
            .EnvChange(1, database, "")
            .Collation()
            .EnvChange(4, packetSize.ToString(), "4096")
            .LoginAck()
            .Done(0xFD, 0, 0, 0);
    }

    static Tokens LoginFailed(string message)
    {
        return new Tokens().Error(18456, 14, message).Done(0xFD, DoneError, 0, 0);
    }

    /// <summary>Offset of the request past its ALL_HEADERS.</summary>
    static int Headers(byte[] message)
    {
        return BitConverter.ToInt32(message, 0);
    }

    /// <summary>An RPC: sp_executesql with its statement, its parameter list and the parameters.</summary>
    Tokens Call(byte[] message)
    {
        var reader = new BinaryReader(new MemoryStream(message));
        reader.BaseStream.Position = Headers(message);
        int nameLength = reader.ReadUInt16();
        string procedure = nameLength == 0xFFFF ? "#" + reader.ReadUInt16() : Encoding.Unicode.GetString(reader.ReadBytes(2 * nameLength));
        reader.ReadUInt16();
        // Only sp_executesql is served. Any other procedure, including sp_prepare and sp_execute,
        // gets error 2812 here, while SQL Server runs every stored procedure that exists.
        if (procedure != "#10" && !procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            return new Tokens().Error(2812, 16, "Could not find stored procedure '" + procedure + "'.").Done(0xFE, DoneError, 0, 0);
        var parameters = new List<MySqlParameter>();
        try
        {
            while (reader.BaseStream.Position < message.Length && message[reader.BaseStream.Position] < 0x80)
            {
                string name = Encoding.Unicode.GetString(reader.ReadBytes(2 * reader.ReadByte()));
                reader.ReadByte();
                parameters.Add(new MySqlParameter(name, Parameter.Read(reader)));
            }
        }
        catch (NotSupportedException e)
        {
            return new Tokens().Error(8016, 16, e.Message).Done(0xFE, DoneError, 0, 0);
        }
        string statement = (string)parameters[0].Value;
        return Execute(statement, parameters.GetRange(Math.Min(2, parameters.Count), Math.Max(0, parameters.Count - 2)), true);
    }

    /// <summary>Runs the statement on MariaDB and answers with its result sets and counts.</summary>
    Tokens Execute(string sql, List<MySqlParameter> parameters, bool rpc)
    {
        var reply = new Tokens();
        byte done = rpc ? (byte)0xFF : (byte)0xFD;
        ushort more = rpc ? DoneMore : (ushort)0;
        try
        {
            using var command = new MySqlCommand(SqlServer.Rewrite(sql), db);
            if (parameters != null)
                command.Parameters.AddRange(parameters.ToArray());
            using var reader = command.ExecuteReader();
            bool results = false;
            do
            {
                if (reader.FieldCount == 0)
                    continue;
                if (results)
                    reply.Done(done, DoneMore | DoneCount, 0xC1, reply.Rows);
                results = true;
                reply.Columns(reader);
                while (reader.Read())
                    reply.Row(reader);
            } while (reader.NextResult());
            reply.Done(done, (ushort)(more | DoneCount), results ? (ushort)0xC1 : (ushort)0xC3,
                results ? reply.Rows : Math.Max(0, reader.RecordsAffected));
        }
        catch (MySqlException e)
        {
            reply.Error(e.Number, 16, e.Message).Done(done, (ushort)(more | DoneError), 0, 0);
        }
        if (rpc)
            reply.Byte(0x79).Int(0).Done(0xFE, 0, 0xE0, 0);
        return reply;
    }
}

/// <summary>Reads one RPC parameter value by its TDS type.</summary>
static class Parameter
{
    public static object Read(BinaryReader r)
    {
        byte type = r.ReadByte();
        switch (type)
        {
            case 0x30: return r.ReadByte();
            case 0x32: return r.ReadByte() != 0;
            case 0x34: return r.ReadInt16();
            case 0x38: return r.ReadInt32();
            case 0x7F: return r.ReadInt64();
            case 0x26:
                r.ReadByte();
                switch (r.ReadByte())
                {
                    case 0: return DBNull.Value;
                    case 1: return r.ReadByte();
                    case 2: return r.ReadInt16();
                    case 4: return r.ReadInt32();
                    default: return r.ReadInt64();
                }
            case 0x68:
                r.ReadByte();
                return r.ReadByte() == 0 ? DBNull.Value : (object)(r.ReadByte() != 0);
            case 0xE7:
            case 0xEF:
            case 0xA7:
            case 0xAF:
                bool plp = r.ReadUInt16() == 0xFFFF;
                r.ReadBytes(5);
                byte[] text = plp ? Plp(r) : Short(r);
                return text == null ? DBNull.Value : (object)(type >= 0xE7 ? Encoding.Unicode : Encoding.Latin1).GetString(text);
            case 0x63:
            case 0x23:
                r.ReadInt32();
                r.ReadBytes(5);
                int length = r.ReadInt32();
                return length < 0 ? DBNull.Value : (object)(type == 0x63 ? Encoding.Unicode : Encoding.Latin1).GetString(r.ReadBytes(length));
            default:
                // Parameters of other TDS types, such as datetime, decimal or uniqueidentifier,
                // are refused here with error 8016, while SQL Server accepts them.
                throw new NotSupportedException("The SQL Server stand-in does not take parameters of TDS type 0x" + type.ToString("X2") + ".");
        }
    }

    static byte[] Short(BinaryReader r)
    {
        ushort length = r.ReadUInt16();
        return length == 0xFFFF ? null : r.ReadBytes(length);
    }

    static byte[] Plp(BinaryReader r)
    {
        if (r.ReadUInt64() == ulong.MaxValue)
            return null;
        var data = new MemoryStream();
        for (int chunk; (chunk = r.ReadInt32()) != 0;)
            data.Write(r.ReadBytes(chunk));
        return data.ToArray();
    }
}

/// <summary>A reply's token stream.</summary>
class Tokens
{
    // Latin1_General, case-insensitive, accent-sensitive (LCID 0x0409).
    static readonly byte[] Latin1General = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    readonly MemoryStream data = new MemoryStream();
    readonly BinaryWriter w;
    Type[] columns;

    public long Rows;

    public Tokens()
    {
        w = new BinaryWriter(data);
    }

    public byte[] ToArray() => data.ToArray();

    public Tokens Byte(byte value) { w.Write(value); return this; }
    public Tokens Int(int value) { w.Write(value); return this; }
    public Tokens Bytes(byte[] value) { w.Write(value); return this; }
    public Tokens BigEndian(ushort value) { w.Write((byte)(value >> 8)); w.Write((byte)value); return this; }

    Tokens Text(string value, bool wide)
    {
        byte[] text = Encoding.Unicode.GetBytes(value);
        if (wide)
            w.Write((ushort)value.Length);
        else
            w.Write((byte)value.Length);
        w.Write(text);
        return this;
    }

    /// <summary>Writes a token whose body starts with its USHORT length.</summary>
    Tokens Sized(byte token, Action<Tokens> body)
    {
        var inner = new Tokens();
        body(inner);
        byte[] bytes = inner.ToArray();
        w.Write(token);
        w.Write((ushort)bytes.Length);
        w.Write(bytes);
        return this;
    }

    public Tokens EnvChange(byte type, string value, string old)
    {
        return Sized(0xE3, t => t.Byte(type).Text(value, false).Text(old, false));
    }

    public Tokens Collation()
    {
        return Sized(0xE3, t => t.Byte(7).Byte(5).Bytes(Latin1General).Byte(0));
    }

    public Tokens LoginAck()
    {
        return Sized(0xAD, t => t.Byte(1).Bytes(new byte[] { 0x74, 0, 0, 4 }).Text("Microsoft SQL Server", false).Bytes(new byte[] { 16, 0, 0, 0 }));
    }

    public Tokens Error(int number, byte severity, string message)
    {
        // The server name sent is the host name and the line number is always 1, whereas SQL
        // Server reports its instance name and the line that failed.
        return Sized(0xAA, t => t.Int(number).Byte(1).Byte(severity).Text(message, true).Text(Dns.GetHostName(), false).Text("", false).Int(1));
    }

    public Tokens Done(byte token, ushort status, ushort command, long rows)
    {
        w.Write(token);
        w.Write(status);
        w.Write(command);
        w.Write(rows);
        Rows = 0;
        return this;
    }

    /// <summary>COLMETADATA: whole numbers as INTN(8), truth values as BITN, all else NVARCHAR(MAX).</summary>
    public Tokens Columns(MySqlDataReader reader)
    {
        // Columns of every other MariaDB type, such as decimals, floats and dates, go out as
        // NVARCHAR(MAX) text, whereas SQL Server describes each column in its own type.
        columns = new Type[reader.FieldCount];
        w.Write((byte)0x81);
        w.Write((ushort)columns.Length);
        for (int i = 0; i < columns.Length; i++)
        {
            Type type = reader.GetFieldType(i);
            columns[i] = type == typeof(bool) ? typeof(bool) : IsWhole(type) ? typeof(long) : typeof(string);
            w.Write(0);
            w.Write((ushort)0x0001);
            if (columns[i] == typeof(long))
                w.Write(new byte[] { 0x26, 8 });
            else if (columns[i] == typeof(bool))
                w.Write(new byte[] { 0x68, 1 });
            else
            {
                w.Write(new byte[] { 0xE7, 0xFF, 0xFF });
                w.Write(Latin1General);
            }
            Text(reader.GetName(i), false);
        }
        return this;
    }

    static bool IsWhole(Type type)
    {
        return type == typeof(sbyte) || type == typeof(byte) || type == typeof(short) || type == typeof(ushort)
            || type == typeof(int) || type == typeof(uint) || type == typeof(long) || type == typeof(ulong);
    }

    public Tokens Row(MySqlDataReader reader)
    {
        w.Write((byte)0xD1);
        for (int i = 0; i < columns.Length; i++)
        {
            object value = reader.GetValue(i);
            if (columns[i] == typeof(long))
            {
                w.Write((byte)(value is DBNull ? 0 : 8));
                if (!(value is DBNull))
                    w.Write(Convert.ToInt64(value));
            }
            else if (columns[i] == typeof(bool))
            {
                w.Write((byte)(value is DBNull ? 0 : 1));
                if (!(value is DBNull))
                    w.Write((bool)value ? (byte)1 : (byte)0);
            }
            else if (value is DBNull)
                w.Write(ulong.MaxValue);
            else
            {
                // Dates go out as text in this fixed format rather than as the datetime values SQL
                // Server sends.
                byte[] text = Encoding.Unicode.GetBytes(value is DateTime time ? time.ToString("yyyy-MM-dd HH:mm:ss.fff") : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
                w.Write((ulong)text.Length);
                if (text.Length > 0)
                {
                    w.Write(text.Length);
                    w.Write(text);
                }
                w.Write(0);
            }
        }
        Rows++;
        return this;
    }
}
