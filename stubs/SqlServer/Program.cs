// Stands in for SQL Server, for this program's database calls: listens on 127.0.0.1:1433 (or the port given as the
// first argument or in TDS_PORT), speaks TDS 7.4 to System.Data.SqlClient without encryption, and forwards every
// request to MariaDB (MARIADB_HOST, default 127.0.0.1, and MARIADB_PORT, default 3306) through MySqlConnector,
// logging in with the client's user, password and database.
using System.Collections.Concurrent;
using System.Data;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

var listener = new TcpListener(IPAddress.Loopback, int.Parse(args.FirstOrDefault() ?? Environment.GetEnvironmentVariable("TDS_PORT") ?? "1433"));
listener.Start();
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(new Session(client).Run) { IsBackground = true }.Start();
}

sealed class Session(TcpClient client)
{
    const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF, CmdSelect = 0xC1;
    const int More = 1, Failed = 2, Count = 0x10, Attention = 0x20;
    static readonly ConcurrentDictionary<string, string[]> ProcCache = new(StringComparer.OrdinalIgnoreCase);
    static readonly Regex DateFormat = new(@"^\s*set\s+dateformat\s+\w+\s*;?", RegexOptions.IgnoreCase);
    static readonly Regex ProcCall = new(
        @"^\s*(?<exec>exec(?:ute)?\s+)?(?:\[?dbo\]?\s*\.\s*)?(?:\[(?<name>[^\]]+)\]|(?<name>[a-z_][\w$#]*))" +
        @"(?<args>(?:\s*(?:N?'(?:[^']|'')*'|[-+]?\d+(?:\.\d*)?|NULL|@\w+)\s*(?:,|(?=;?\s*$)))*)\s*;?\s*$",
        RegexOptions.IgnoreCase | RegexOptions.Singleline);
    static readonly Regex Arg = new(@"N?'(?:[^']|'')*'|[-+]?\d+(?:\.\d*)?|NULL|@\w+", RegexOptions.IgnoreCase);
    static int lastSpid = 50;

    readonly ushort spid = (ushort)Interlocked.Increment(ref lastSpid);
    readonly TdsOut o = new();
    MySqlConnection db;
    string database;
    int packetSize = 4096;

    public void Run()
    {
        try
        {
            var net = client.GetStream();
            while (Wire.Read(net) is (byte type, byte status, byte[] data))
            {
                if ((status & 2) != 0 && type != 6) continue; // the client dropped this message
                if ((status & 8) != 0) Reset();
                var r = new TdsIn(data);
                bool open = true;
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: open = Login(r); break;
                    case 0x01: r.SkipHeaders(); Batch(r.Rest(), [], false, true); break;
                    case 0x03: Rpc(r); break;
                    case 0x06: DoneToken(Done, Attention, 0, 0); break;
                    default: throw new InvalidDataException($"Unknown packet type 0x{type:X2}.");
                }
                Wire.Send(net, o.ToArray(), packetSize, spid);
                o.Clear();
                if (!open) break;
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally
        {
            db?.Dispose();
            client.Close();
        }
    }

    void PreLogin()
    {
        // VERSION, ENCRYPTION = NOT_SUP, INSTOPT = matched, MARS = off
        (byte id, byte[] value)[] options = [(0, [15, 0, 0x07, 0xD0, 0, 0]), (1, [2]), (2, [0]), (4, [0])];
        int off = options.Length * 5 + 1;
        foreach (var (id, value) in options)
        {
            o.U8(id); o.U8(off >> 8); o.U8(off); o.U8(0); o.U8(value.Length);
            off += value.Length;
        }
        o.U8(0xFF);
        foreach (var (_, value) in options) o.Raw(value);
    }

    bool Login(TdsIn r)
    {
        int size = BitConverter.ToInt32(r.Bytes(12), 8);
        string user = Encoding.Unicode.GetString(r.Field(40));
        var pw = r.Field(44);
        for (int i = 0; i < pw.Length; i++) { int b = pw[i] ^ 0xA5; pw[i] = (byte)((b << 4) | (b >> 4)); }
        database = Encoding.Unicode.GetString(r.Field(68));
        var cs = new MySqlConnectionStringBuilder
        {
            Server = Environment.GetEnvironmentVariable("MARIADB_HOST") ?? "127.0.0.1",
            Port = uint.Parse(Environment.GetEnvironmentVariable("MARIADB_PORT") ?? "3306"),
            UserID = user,
            Password = Encoding.Unicode.GetString(pw),
            Database = database,
            GuidFormat = MySqlGuidFormat.None,
            ConvertZeroDateTime = true,
            AllowUserVariables = true,
            Pooling = false,
            DefaultCommandTimeout = 0,
        };
        try
        {
            db = new MySqlConnection(cs.ConnectionString);
            db.Open();
        }
        catch (MySqlException e)
        {
            Console.Error.WriteLine($"login of '{user}' failed: {e.Message}");
            // The message includes MariaDB's reason for the failure. SQL Server gives the client
            // only the "Login failed" sentence.
            Error(18456, $"Login failed for user '{user}'. {e.Message}", 14);
            DoneToken(Done, Failed, 0, 0);
            return false;
        }
        packetSize = size is >= 512 and <= 32767 ? size : 4096;
        EnvChange(1, database, "master");
        o.Token(0xE3, t => { t.U8(7); t.U8(5); t.Raw(Column.Collation); t.U8(0); });
        o.Token(0xAD, t =>
        {
            t.U8(1);
            t.Raw([0x74, 0x00, 0x00, 0x04]); // TDS 7.4, high byte first
            t.BVarChar("SQL Server");
            t.Raw([15, 0, 0x07, 0xD0]);
        });
        EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), packetSize.ToString(CultureInfo.InvariantCulture));
        DoneToken(Done, 0, 0, 0);
        return true;
    }

    // Pooled reuse: the session goes back to its state right after login.
    void Reset()
    {
        try
        {
            db?.ResetConnectionAsync().GetAwaiter().GetResult();
            if (db != null && database.Length > 0) db.ChangeDatabase(database);
        }
        catch (Exception e) { Console.Error.WriteLine($"reset failed: {e.Message}"); }
    }

    // A text command (SQL batch or sp_executesql): translated, run, and answered with DONE (or DONEINPROC and DONEPROC).
    void Batch(string sql, List<MySqlParameter> ps, bool rpc, bool last)
    {
        sql = Translate(sql, ps);
        Finish(Execute(sql, ps, rpc, out long affected), affected, rpc, last);
    }

    void Finish(bool ok, long affected, bool rpc, bool last)
    {
        int more = last ? 0 : More;
        if (!rpc)
        {
            DoneToken(Done, more | (!ok ? Failed : affected >= 0 ? Count : 0), 0, Math.Max(affected, 0));
            return;
        }
        if (ok && affected >= 0) DoneToken(DoneInProc, More | Count, 0, affected);
        // The return status is always 0. SQL Server returns the value of the procedure's RETURN
        // statement.
        if (ok) { o.U8(0x79); o.I32(0); }
        DoneToken(DoneProc, more | (ok ? 0 : Failed), 0, 0);
    }

    // Drops a leading SET DATEFORMAT; turns a procedure call with literal arguments into CALL name(...).
    string Translate(string sql, List<MySqlParameter> ps)
    {
        // The date format is dropped, not applied, so date strings are parsed as MariaDB parses
        // them. SQL Server would change how later date literals are read.
        sql = DateFormat.Replace(sql, "", 1);
        var m = ProcCall.Match(sql);
        if (!m.Success) return sql;
        string name = m.Groups["name"].Value;
        var names = ProcParameters(name);
        if (names == null && !m.Groups["exec"].Success) return sql;
        var args = new List<string>();
        foreach (Match a in Arg.Matches(m.Groups["args"].Value))
        {
            string v = a.Value;
            if (v.EndsWith('\''))
            {
                string p = "@__a" + args.Count;
                ps.Add(new MySqlParameter(p, v[(v.IndexOf('\'') + 1)..^1].Replace("''", "'")));
                v = p;
            }
            args.Add(v);
        }
        while (args.Count < names?.Length) args.Add("NULL");
        return $"CALL `{name.Replace("`", "``")}`({string.Join(", ", args)})";
    }

    // The procedure's parameter names in order (without '@'), or null when the current database has no such procedure.
    string[] ProcParameters(string name)
    {
        string key = database + "." + name;
        if (ProcCache.TryGetValue(key, out var cached)) return cached;
        using var cmd = new MySqlCommand(
            "SELECT p.PARAMETER_NAME FROM information_schema.ROUTINES r LEFT JOIN information_schema.PARAMETERS p " +
            "ON p.SPECIFIC_SCHEMA = r.ROUTINE_SCHEMA AND p.SPECIFIC_NAME = r.ROUTINE_NAME AND p.ROUTINE_TYPE = 'PROCEDURE' " +
            "WHERE r.ROUTINE_SCHEMA = DATABASE() AND r.ROUTINE_TYPE = 'PROCEDURE' AND r.ROUTINE_NAME = @name " +
            "ORDER BY p.ORDINAL_POSITION", db);
        cmd.Parameters.AddWithValue("@name", name);
        var names = new List<string>();
        bool found = false;
        try
        {
            using var rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                found = true;
                if (!rd.IsDBNull(0)) names.Add(rd.GetString(0));
            }
        }
        catch (MySqlException e) { Console.Error.WriteLine($"procedure lookup of {name} failed: {e.Message}"); }
        return found ? ProcCache[key] = names.ToArray() : null;
    }

    void Rpc(TdsIn r)
    {
        r.SkipHeaders();
        var calls = new List<(string name, List<(string name, object value)> ps)>();
        try
        {
            while (r.More)
            {
                int len = r.U16();
                string name = len == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : null) : r.Str(len);
                r.U16(); // option flags
                var ps = new List<(string, object)>();
                while (r.More && r.Peek is not (0xFF or 0xFE))
                {
                    string pn = r.BVarChar();
                    r.U8(); // status flags
                    ps.Add((pn, r.ParamValue()));
                }
                if (r.More) r.U8();
                calls.Add((name, ps));
            }
        }
        catch (Exception e)
        {
            Console.Error.WriteLine($"RPC request not understood: {e.Message}");
            Error(50000, e.Message);
            Finish(false, -1, true, true);
            return;
        }
        for (int i = 0; i < calls.Count; i++) Call(calls[i].name, calls[i].ps, i == calls.Count - 1);
    }

    void Call(string name, List<(string name, object value)> ps, bool last)
    {
        string proc = name == null ? null : Regex.Replace(name, @"[\[\]]", "").Split('.')[^1];
        if (proc == null)
        {
            // Every other well-known procedure id (sp_prepare and the rest) ends up here. SQL
            // Server accepts them.
            Error(50000, "Only sp_executesql and stored procedures are supported as RPC.");
            Finish(false, -1, true, last);
            return;
        }
        if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var args = ps.Skip(2).Select(p => new MySqlParameter(p.name, p.value)).ToList();
            // The parameter declaration string (ps[1]) is ignored, so each argument is typed from
            // its value. SQL Server uses the declared types.
            Batch(ps.Count > 0 ? ps[0].value as string ?? "" : "", args, true, last);
            return;
        }
        var names = ProcParameters(proc);
        var mps = new List<MySqlParameter>();
        string[] slots = Enumerable.Repeat("NULL", names?.Length ?? ps.Count).ToArray();
        int position = 0;
        foreach (var (pn, value) in ps)
        {
            int k = pn.Length == 0 || names == null ? position++
                : Array.FindIndex(names, n => n.Equals(pn.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
            if (k < 0 || k >= slots.Length)
            {
                Error(8145, $"{pn} is not a parameter for procedure {proc}.");
                Finish(false, -1, true, last);
                return;
            }
            slots[k] = "@__p" + k;
            mps.Add(new MySqlParameter(slots[k], value));
        }
        bool ok = Execute($"CALL `{proc.Replace("`", "``")}`({string.Join(", ", slots)})", mps, true, out long affected);
        Finish(ok, affected, true, last);
    }

    // Runs SQL on MariaDB and writes every result set; a failure is written as an ERROR token.
    bool Execute(string sql, List<MySqlParameter> ps, bool rpc, out long affected)
    {
        affected = -1;
        if (string.IsNullOrWhiteSpace(sql)) return true;
        try
        {
            if (db.State != ConnectionState.Open) { db.Close(); db.Open(); }
            using var cmd = new MySqlCommand(sql, db);
            cmd.Parameters.AddRange(ps.ToArray());
            using var rd = cmd.ExecuteReader();
            do
            {
                if (rd.FieldCount == 0) continue;
                var cols = rd.GetColumnSchema().Select(c => new Column((MySqlDbColumn)c)).ToArray();
                o.U8(0x81); o.U16(cols.Length);
                foreach (var c in cols) c.Meta(o);
                long rows = 0;
                for (; rd.Read(); rows++)
                {
                    o.U8(0xD1);
                    for (int i = 0; i < cols.Length; i++) cols[i].Value(o, rd.GetValue(i));
                }
                DoneToken(rpc ? DoneInProc : Done, More | Count, CmdSelect, rows);
            } while (rd.NextResult());
            affected = rd.RecordsAffected;
            return true;
        }
        catch (Exception e)
        {
            Console.Error.WriteLine($"{e.Message}\n  in: {sql}");
            if (e is MySqlException { Number: 1318 }) ProcCache.Clear(); // wrong argument count: a procedure was redefined
            // The client receives MariaDB's error numbers, not SQL Server's, so code that tests
            // for a SQL Server number will not match.
            Error(e is MySqlException m ? m.Number : 50000, e.Message);
            return false;
        }
    }

    void Error(int number, string message, byte severity = 16) => o.Token(0xAA, t =>
    {
        t.I32(number); t.U8(1); t.U8(severity);
        t.UsVarChar(message); t.BVarChar("SqlServer"); t.BVarChar(""); t.I32(1);
    });

    void EnvChange(int type, string value, string old) => o.Token(0xE3, t => { t.U8(type); t.BVarChar(value); t.BVarChar(old); });

    void DoneToken(byte token, int status, byte cmd, long rows) { o.U8(token); o.U16(status); o.U16(cmd); o.I64(rows); }
}

// One result column: its TDS type chosen from the MariaDB type, its COLMETADATA entry and its ROW values.
sealed class Column
{
    enum Kind { Bit, Int, BigInt, Decimal, Real, Float, DateTime, NVarChar, NVarCharMax, VarBinary, VarBinaryMax }
    // SQL_Latin1_General_CP1_CI_AS
    public static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];
    static readonly DateTime Base1900 = new(1900, 1, 1);
    readonly Kind kind;
    readonly string name;
    readonly byte scale;

    public Column(MySqlDbColumn c)
    {
        name = c.ColumnName;
        scale = (byte)Math.Min(c.NumericScale ?? 0, 28);
        int size = c.ColumnSize ?? 0;
        kind = c.ProviderType switch
        {
            MySqlDbType.Bool => Kind.Bit,
            MySqlDbType.Bit => size == 1 ? Kind.Bit : Kind.BigInt,
            MySqlDbType.Byte or MySqlDbType.UByte or MySqlDbType.Int16 or MySqlDbType.UInt16 or MySqlDbType.Int24
                or MySqlDbType.UInt24 or MySqlDbType.Int32 or MySqlDbType.Year => Kind.Int,
            MySqlDbType.UInt32 or MySqlDbType.Int64 or MySqlDbType.UInt64 => Kind.BigInt,
            MySqlDbType.Decimal or MySqlDbType.NewDecimal => Kind.Decimal,
            MySqlDbType.Float => Kind.Real,
            MySqlDbType.Double => Kind.Float,
            MySqlDbType.Date or MySqlDbType.Newdate or MySqlDbType.DateTime or MySqlDbType.Timestamp => Kind.DateTime,
            MySqlDbType.Binary or MySqlDbType.VarBinary or MySqlDbType.TinyBlob or MySqlDbType.Blob or MySqlDbType.MediumBlob
                or MySqlDbType.LongBlob or MySqlDbType.Geometry => size is > 0 and <= 8000 ? Kind.VarBinary : Kind.VarBinaryMax,
            // 2000 characters stay within 8000 bytes even when each is a surrogate pair
            _ => size <= 2000 ? Kind.NVarChar : Kind.NVarCharMax,
        };
    }

    public void Meta(TdsOut o)
    {
        o.I32(0); // user type
        o.U16(1); // nullable: the client reads the nullable types' values (with their length) only then
        switch (kind)
        {
            case Kind.Bit: o.U8(0x68); o.U8(1); break;
            case Kind.Int: o.U8(0x26); o.U8(4); break;
            case Kind.BigInt: o.U8(0x26); o.U8(8); break;
            case Kind.Decimal: o.U8(0x6A); o.U8(17); o.U8(38); o.U8(scale); break;
            case Kind.Real: o.U8(0x6D); o.U8(4); break;
            case Kind.Float: o.U8(0x6D); o.U8(8); break;
            case Kind.DateTime: o.U8(0x6F); o.U8(8); break;
            case Kind.NVarChar: case Kind.NVarCharMax:
                // Every short text column is announced with the fixed 8000-byte limit, not its
                // declared length as SQL Server reports it.
                o.U8(0xE7); o.U16(kind == Kind.NVarChar ? 8000 : 0xFFFF); o.Raw(Collation); break;
            default: o.U8(0xA5); o.U16(kind == Kind.VarBinary ? 8000 : 0xFFFF); break;
        }
        o.BVarChar(name);
    }

    public void Value(TdsOut o, object v)
    {
        if (v is DateTime t && t.Year < 1753) v = DBNull.Value; // zero dates and others datetime cannot hold
        if (v is DBNull)
        {
            if (kind is Kind.NVarChar or Kind.VarBinary) o.U16(0xFFFF);
            else if (kind is Kind.NVarCharMax or Kind.VarBinaryMax) o.I64(-1);
            else o.U8(0);
            return;
        }
        switch (kind)
        {
            case Kind.Bit: o.U8(1); o.U8(Convert.ToBoolean(v) ? 1 : 0); break;
            case Kind.Int: o.U8(4); o.I32(Convert.ToInt32(v)); break;
            case Kind.BigInt: o.U8(8); o.I64(Convert.ToInt64(v)); break;
            case Kind.Real: o.U8(4); o.Raw(BitConverter.GetBytes(Convert.ToSingle(v))); break;
            case Kind.Float: o.U8(8); o.Raw(BitConverter.GetBytes(Convert.ToDouble(v))); break;
            case Kind.Decimal:
                var d = Math.Round(Convert.ToDecimal(v), scale, MidpointRounding.AwayFromZero);
                var bits = decimal.GetBits(d);
                var mag = (new BigInteger((uint)bits[2]) << 64 | new BigInteger((uint)bits[1]) << 32 | (uint)bits[0])
                    * BigInteger.Pow(10, scale - ((bits[3] >> 16) & 0xFF));
                var bytes = new byte[16];
                mag.TryWriteBytes(bytes, out _, isUnsigned: true);
                o.U8(17); o.U8(d < 0 ? 0 : 1); o.Raw(bytes);
                break;
            case Kind.DateTime:
                var dt = v is DateOnly only ? only.ToDateTime(TimeOnly.MinValue) : (DateTime)v;
                int days = (dt.Date - Base1900).Days;
                long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                if (ticks >= 300L * 86400) { days++; ticks = 0; }
                o.U8(8); o.I32(days); o.I32((int)ticks);
                break;
            case Kind.NVarChar: case Kind.NVarCharMax:
                var text = Encoding.Unicode.GetBytes(v switch
                {
                    string s => s,
                    byte[] b => Encoding.UTF8.GetString(b),
                    DateTime x => x.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                    _ => Convert.ToString(v, CultureInfo.InvariantCulture),
                });
                if (kind == Kind.NVarChar) { o.U16(text.Length); o.Raw(text); } else o.Plp(text);
                break;
            default:
                var bin = v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                if (kind == Kind.VarBinary) { o.U16(bin.Length); o.Raw(bin); } else o.Plp(bin);
                break;
        }
    }
}
