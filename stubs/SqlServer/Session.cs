// Stand-in for SQL Server (TDS listener over PostgreSQL), not Microsoft code: one TDS client session on one
// PostgreSQL connection (login, batches, RPC, transactions, results).
using System.Data;
using System.Net.Sockets;
using System.Text;
using Npgsql;

namespace SqlServerStub;

sealed record P(string Name, int Status, TI Ti, object V);

sealed class Session
{
    static int spids = 50;
    static long txSeq;
    readonly TcpClient client;
    readonly Stream net;
    readonly string pgConn;
    readonly bool verbose;
    readonly int spid = Interlocked.Increment(ref spids);
    NpgsqlConnection pg;
    int packetSize = 4096, lastDone = -1;
    bool inTx;
    string txName = "";
    long txId;

    public Session(TcpClient c, string pgConn, bool verbose)
    {
        client = c; net = c.GetStream(); this.pgConn = pgConn; this.verbose = verbose;
    }

    public void Run()
    {
        try
        {
            for (byte[] h = new byte[8]; ;)
            {
                var (type, status, data) = Read(h);
                if (type < 0 || !Handle(type, status, data)) return;
            }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine($"[{spid}] {e}"); }
        finally { pg?.Dispose(); client.Dispose(); }
    }

    bool Fill(byte[] b, int n)
    {
        for (int off = 0, r; off < n; off += r)
            if ((r = net.Read(b, off, n - off)) == 0) { if (off == 0) return false; throw new IOException("closed mid-packet"); }
        return true;
    }

    /// <summary>Reads one message (all packets up to EOM); an attention packet ends it at once.</summary>
    (int, int, byte[]) Read(byte[] h)
    {
        var ms = new MemoryStream();
        int type = -1, status = 0;
        while (true)
        {
            if (!Fill(h, 8)) { if (type < 0) return (-1, 0, null); throw new IOException("closed mid-request"); }
            var body = new byte[(h[2] << 8 | h[3]) - 8];
            if (!Fill(body, body.Length) && body.Length > 0) throw new IOException("closed mid-packet");
            if (h[0] == 6) return (6, h[1], Array.Empty<byte>());
            if (type < 0) { type = h[0]; status = h[1]; }
            ms.Write(body);
            if ((h[1] & 1) != 0) return (type, status, ms.ToArray());
        }
    }

    void Send(Buf o)
    {
        var d = o.S.ToArray();
        if (lastDone >= 0) d[lastDone] &= 0xFE; // the last DONE of a response has no MORE bit
        lastDone = -1;
        int max = packetSize - 8, off = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, d.Length - off);
            var p = new byte[n + 8];
            p[0] = 4; p[1] = (byte)(off + n >= d.Length ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
            p[4] = (byte)(spid >> 8); p[5] = (byte)spid; p[6] = id++;
            Array.Copy(d, off, p, 8, n);
            net.Write(p);
            off += n;
        } while (off < d.Length);
        net.Flush();
    }

    bool Handle(int type, int status, byte[] d)
    {
        var o = new Buf();
        bool go = true;
        switch (type)
        {
            case 0x12: PreLogin(o); break;
            case 0x10: go = Login(d, o); break;
            // An attention is read only after the previous request has finished, because one
            // session handles one message at a time. So, unlike SQL Server, it cannot cancel a
            // running statement; it only receives a DONE with the ATTN bit.
            case 6: Done(o, 0xFD, 0x20, 0, 0); break;
            case 1: case 3: case 14:
                if (pg == null) return false;
                // When the PostgreSQL connection breaks, the session carries on over a new one and
                // silently drops any open transaction. In SQL Server, losing the session ends the
                // client's connection.
                if (pg.FullState.HasFlag(ConnectionState.Broken) || pg.State == ConnectionState.Closed)
                { pg.Dispose(); pg = Open(); inTx = false; }
                if ((status & 0x08) != 0)
                {
                    // A reset here only rolls back the open transaction. Unlike SQL Server's
                    // connection reset, temporary tables and other state of the PostgreSQL session
                    // survive.
                    if ((status & 0x10) == 0 && inTx) { Try(() => Sql("ROLLBACK")); inTx = false; }
                    o.U8(0xE3).U16(3).U8(18).U8(0).U8(0);
                }
                try
                {
                    var r = new Rd(d);
                    r.P = (int)r.U32(); // ALL_HEADERS (the transaction descriptor is this session's own)
                    if (type == 1) Guard(o, 0xFD, () => RunText(o, r.Str((d.Length - r.P) / 2), null, 0xFD));
                    else if (type == 3) Rpc(r, o);
                    else Tm(r, o);
                }
                catch (Exception e) when (e is not IOException) // a request the stand-in cannot parse
                {
                    Error(o, 50000, e.Message); Done(o, 0xFD, 2, 0, 0);
                }
                break;
            default:
                Error(o, 50000, $"TDS message type {type} is not supported by the stand-in"); Done(o, 0xFD, 2, 0, 0); break;
        }
        Send(o);
        return go;
    }

    void PreLogin(Buf o)
    {
        // VERSION 15.0.2000, ENCRYPTION = NOT_SUP, INSTOPT = 0, MARS = 0; offsets and lengths are big-endian.
        byte[][] v = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
        // Unlike SQL Server, which can negotiate TLS, this answer offers no encryption, so a
        // client that requires encryption cannot connect.
        byte[] ids = { 0, 1, 2, 4 };
        int off = ids.Length * 5 + 1;
        for (int i = 0; i < ids.Length; off += v[i].Length, i++)
            o.U8(ids[i]).U8(off >> 8).U8(off).U8(0).U8(v[i].Length);
        o.U8(0xFF);
        foreach (var b in v) o.Raw(b);
    }

    NpgsqlConnection Open()
    {
        var c = new NpgsqlConnection(pgConn);
        c.Open();
        return c;
    }

    bool Login(byte[] d, Buf o)
    {
        int size = BitConverter.ToInt32(d, 8);
        string db = Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, 68), BitConverter.ToUInt16(d, 70) * 2);
        // Credentials in the login record are never checked: any login succeeds once PostgreSQL is
        // reachable. The requested database is only echoed back, whereas SQL Server rejects bad
        // credentials (18456) or an unknown database.
        try { pg = Open(); }
        catch (Exception e)
        {
            Error(o, 18456, "Login failed: the stand-in cannot reach PostgreSQL: " + e.Message, cls: 14);
            Done(o, 0xFD, 2, 0, 0);
            return false;
        }
        if (db == "") db = pg.Database;
        o.Token(0xE3, new Buf().U8(1).BStr(db).BStr("master"));
        o.Token(0xE3, new Buf().U8(7).U8(5).Raw(TI.Polish).U8(0));
        o.Token(0xAD, new Buf().U8(1).U8(0x74).U8(0).U8(0).U8(4).BStr("SQL Server stand-in").U8(15).U8(0).U8(0x07).U8(0xD0));
        packetSize = size is >= 512 and <= 32767 ? size : 4096;
        o.Token(0xE3, new Buf().U8(4).BStr(packetSize.ToString()).BStr("4096"));
        Done(o, 0xFD, 0, 0, 0);
        return true;
    }

    void Done(Buf o, int tok, int status, int cmd, long count)
    {
        o.U8(tok);
        lastDone = o.Len;
        o.U16(status | 1).U16(cmd).U64(count);
    }

    void Error(Buf o, int number, string msg, string proc = "", int cls = 16)
    {
        if (msg.Length > 4000) msg = msg[..4000];
        o.Token(0xAA, new Buf().U32(number).U8(1).U8(cls).UsStr(msg).BStr("loyalty-pg").BStr(proc).U32(1));
    }

    void EnvTx(Buf o, int type, bool begin)
    {
        var desc = BitConverter.GetBytes(txId);
        o.Token(0xE3, begin ? new Buf().U8(type).U8(8).Raw(desc).U8(0) : new Buf().U8(type).U8(0).U8(8).Raw(desc));
    }

    void Sql(string sql) { using var c = new NpgsqlCommand(sql, pg); c.ExecuteNonQuery(); }
    static void Try(Action a) { try { a(); } catch (Exception) { } }

    /// <summary>Runs a request; a failure becomes an ERROR token and, inside a transaction, is rolled back to a savepoint.</summary>
    bool Guard(Buf o, int doneTok, Action a, string proc = "")
    {
        // The savepoint spans the whole request. Inside a transaction, a failing statement also
        // undoes the earlier statements of its batch, and the rest of the batch is skipped. SQL
        // Server keeps those statements and continues after most statement-level errors. A
        // deadlock (1205) here rolls back only to the savepoint, while SQL Server rolls back the
        // whole transaction.
        bool sp = inTx;
        try
        {
            if (sp) Sql("SAVEPOINT tds_request");
            a();
            if (sp) Sql("RELEASE SAVEPOINT tds_request");
            return true;
        }
        catch (Exception e) when (e is not IOException)
        {
            if (sp) Try(() => Sql("ROLLBACK TO SAVEPOINT tds_request; RELEASE SAVEPOINT tds_request"));
            if (verbose || e is not PostgresException) Console.Error.WriteLine($"[{spid}] {e.GetType().Name}: {e.Message}");
            var pe = e as PostgresException;
            int number = pe?.SqlState switch
            {
                "23505" => 2627, "23503" => 547, "23502" => 515, "42883" => 2812, "42P01" => 208, "42703" => 207,
                "22012" => 8134, "40001" or "40P01" => 1205, _ => 50000,
            };
            Error(o, number, pe == null ? e.Message : pe.MessageText + (pe.Detail != null ? " (" + pe.Detail + ")" : ""), proc);
            Done(o, doneTok, 2, 0, 0);
            return false;
        }
    }

    NpgsqlCommand Cmd(string sql, IEnumerable<(TI ti, object v)> args)
    {
        if (verbose) Console.Error.WriteLine($"[{spid}] {sql}");
        var c = new NpgsqlCommand(sql, pg) { CommandTimeout = 0 };
        foreach (var (ti, v) in args) c.Parameters.Add(new NpgsqlParameter { NpgsqlDbType = ti.PgType, Value = v ?? DBNull.Value });
        return c;
    }

    /// <summary>A batch or the @stmt of sp_executesql: translated and run statement by statement.</summary>
    void RunText(Buf o, string sql, Dictionary<string, P> prms, int doneTok)
    {
        long rows = 0; bool any = false;
        foreach (var toks in TSql.Split(sql))
        {
            var st = TSql.Translate(toks, k => prms != null && prms.ContainsKey(k), rows, inTx);
            if (st == null) continue;
            using var c = Cmd(st.Sql, st.Params.Select(k => (prms[k].Ti, prms[k].V)));
            int cur = st.Kind switch { "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, "SELECT" or "WITH" => 0xC1, _ => 0 };
            rows = Exec(o, c, cur, doneTok, null, null);
            any = true;
        }
        if (!any && doneTok == 0xFD) Done(o, 0xFD, 0, 0, 0);
    }

    /// <summary>Runs one command and writes its result set (or row count); output columns go to outVals instead.</summary>
    long Exec(Buf o, NpgsqlCommand c, int cur, int doneTok, HashSet<string> outs, Dictionary<string, object> outVals)
    {
        using var rd = c.ExecuteReader();
        if (rd.FieldCount == 0)
        {
            long n = Math.Max(rd.RecordsAffected, 0);
            Done(o, doneTok, cur is 0xC3 or 0xC4 or 0xC5 ? 0x10 : 0, cur, n);
            return n;
        }
        if (rd.FieldCount == 1 && rd.GetDataTypeName(0) == "void") { while (rd.Read()) { } return 0; }
        var idx = Enumerable.Range(0, rd.FieldCount).Where(i => outs == null || !outs.Contains(rd.GetName(i).ToLowerInvariant())).ToList();
        var rows = new List<object[]>();
        while (rd.Read())
        {
            var row = new object[rd.FieldCount];
            for (int i = 0; i < row.Length; i++)
                try { row[i] = rd.GetValue(i); } catch (Exception e) when (e is InvalidCastException or NotSupportedException) { row[i] = rd.GetFieldValue<string>(i); }
            rows.Add(row);
            if (outVals != null && rows.Count == 1)
                for (int i = 0; i < row.Length; i++) outVals[rd.GetName(i).ToLowerInvariant()] = row[i];
        }
        if (idx.Count == 0) return rows.Count;
        var tis = idx.Select(i => ColType(rd.GetFieldType(i), rows.Select(r => r[i]))).ToList();
        var b = new Buf(); // the whole result set first, so that a failure leaves no half-written token
        b.U8(0x81).U16(idx.Count);
        for (int k = 0; k < idx.Count; k++)
        {
            b.U32(0).U16(1);
            tis[k].Write(b);
            string name = rd.GetName(idx[k]);
            b.BStr(name == "?column?" ? "" : name);
        }
        foreach (var row in rows)
        {
            b.U8(0xD1);
            for (int k = 0; k < idx.Count; k++) tis[k].WriteVal(b, row[idx[k]]);
        }
        b.S.Position = 0;
        b.S.CopyTo(o.S);
        Done(o, doneTok, 0x10, 0xC1, rows.Count);
        return rows.Count;
    }

    static TI ColType(Type t, IEnumerable<object> vals)
    {
        if (t == typeof(short)) return TI.Int(2);
        if (t == typeof(int)) return TI.Int(4);
        if (t == typeof(long)) return TI.Int(8);
        if (t == typeof(bool)) return new TI { T = 0x68, Len = 1 };
        if (t == typeof(decimal)) return TI.Dec(vals.OfType<decimal>().Select(v => (decimal.GetBits(v)[3] >> 16) & 0xFF).DefaultIfEmpty(0).Max());
        if (t == typeof(float)) return new TI { T = 0x6D, Len = 4 };
        if (t == typeof(double)) return new TI { T = 0x6D, Len = 8 };
        // A date column goes out as datetime2(7), not as SQL Server's date type. Decimal scale is
        // the largest scale among the values, not the column's declared scale.
        if (t == typeof(DateTime) || t == typeof(DateOnly)) return new TI { T = 0x2A, Scale = 7 };
        if (t == typeof(Guid)) return new TI { T = 0x24, Len = 16 };
        if (t == typeof(byte[])) return new TI { T = 0xA5, Len = vals.OfType<byte[]>().Any(b => b.Length > 8000) ? 0xFFFF : 8000 };
        return TI.Str(vals.Any(v => v is not DBNull && (v as string ?? TI.Text(v)).Length > 4000));
    }

    void Rpc(Rd r, Buf o)
    {
        while (!r.End)
        {
            int nl = r.U16(), procId = 0;
            string name = "";
            if (nl == 0xFFFF) procId = r.U16(); else name = r.Str(nl);
            r.U16(); // option flags
            var ps = new List<P>();
            while (!r.End && r.B[r.P] is not (0xFF or 0xFE or 0x80))
            {
                string pn = r.Str(r.U8());
                int st = r.U8();
                var ti = TI.Read(r);
                ps.Add(new P(pn, st, ti, ti.ReadVal(r)));
            }
            string fn = name.Replace("[", "").Replace("]", "").ToLowerInvariant();
            if (procId == 10 || fn == "sp_executesql" || fn.EndsWith(".sp_executesql"))
            {
                var prms = new Dictionary<string, P>();
                foreach (var p in ps.Skip(2)) prms[TSql.Key(p.Name)] = p;
                if (!Guard(o, 0xFE, () => RunText(o, ps[0].V as string ?? "", prms, 0xFF))) { if (!r.End) r.U8(); continue; }
            }
            else if (procId != 0)
            {
                // Among the ProcID procedures only sp_executesql is served. Others such as
                // sp_prepare fail with 50000, unlike SQL Server.
                Error(o, 50000, $"RPC ProcID {procId} is not supported by the stand-in"); Done(o, 0xFE, 2, 0, 0);
                if (!r.End) r.U8();
                continue;
            }
            else if (!Guard(o, 0xFE, () => Call(o, fn, ps), name)) { if (!r.End) r.U8(); continue; }
            // The return status is always 0, not the value the procedure returns as SQL Server
            // would send.
            o.U8(0x79).U32(0);
            Done(o, 0xFE, 0, 0, 0);
            if (!r.End) r.U8(); // batch separator
        }
    }

    /// <summary>A stored-procedure call: SELECT * FROM name("param" => $n, ...); output parameters come back as RETURNVALUE.</summary>
    void Call(Buf o, string fn, List<P> ps)
    {
        var outs = ps.Where(p => (p.Status & 1) != 0).Select(p => TSql.Key(p.Name)).ToHashSet();
        var outOnly = new HashSet<string>();
        if (outs.Count > 0)
        {
            using var q = Cmd("SELECT a.n FROM pg_proc p CROSS JOIN LATERAL unnest(p.proargnames, p.proargmodes::text[]) AS a(n, m)" +
                              " WHERE p.proname = $1 AND a.m IN ('o', 't')", new[] { (TI.Str(false), (object)fn[(fn.LastIndexOf('.') + 1)..]) });
            using var rd = q.ExecuteReader();
            while (rd.Read()) outOnly.Add(rd.GetString(0));
        }
        var sb = new StringBuilder("SELECT * FROM ").Append(fn).Append('(');
        var args = new List<(TI, object)>();
        foreach (var p in ps)
        {
            string k = TSql.Key(p.Name);
            if (outOnly.Contains(k)) continue;
            args.Add((p.Ti, p.V));
            sb.Append(args.Count > 1 ? ", \"" : "\"").Append(k.Replace("\"", "\"\"")).Append("\" => $").Append(args.Count);
        }
        var vals = new Dictionary<string, object>();
        using (var c = Cmd(sb.Append(')').ToString(), args)) Exec(o, c, 0xC1, 0xFF, outs, vals);
        for (int i = 0; i < ps.Count; i++)
        {
            var p = ps[i];
            if ((p.Status & 1) == 0) continue;
            o.U8(0xAC).U16(i).BStr(p.Name).U8(1).U32(0).U16(1);
            p.Ti.Write(o);
            // An output value comes from the function's first row. With no row, the caller gets
            // its own input value back.
            p.Ti.WriteVal(o, vals.TryGetValue(TSql.Key(p.Name), out var v) ? v : p.V);
        }
    }

    /// <summary>Transaction Manager request: BEGIN 5, COMMIT 7, ROLLBACK 8, SAVE 9 (names: one-byte length in bytes).</summary>
    void Tm(Rd r, Buf o)
    {
        int req = r.U16();
        string Name() => r.End ? "" : Encoding.Unicode.GetString(r.Bytes(r.U8()));
        string Q(string n) => "\"" + n.Replace("\"", "\"\"") + "\"";
        bool err = false;
        try
        {
            if (req == 5) Begin(o, r.U8(), Name());
            else if (req is 7 or 8)
            {
                string name = Name();
                int flags = r.End ? 0 : r.U8();
                if (req == 8 && name != "" && !name.Equals(txName, StringComparison.OrdinalIgnoreCase))
                    Sql($"ROLLBACK TO SAVEPOINT {Q(name)}");
                else if (!inTx && (err = true))
                    Error(o, 3902, $"The {(req == 7 ? "COMMIT" : "ROLLBACK")} TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                else
                {
                    inTx = false;
                    try { Sql(req == 7 ? "COMMIT" : "ROLLBACK"); }
                    finally { EnvTx(o, req == 7 ? 9 : 10, false); }
                    if ((flags & 1) != 0) Begin(o, r.U8(), Name());
                }
            }
            else if (req == 9) Sql($"SAVEPOINT {Q(Name())}");
            else { Error(o, 50000, $"Transaction Manager request {req} is not supported by the stand-in"); err = true; }
        }
        catch (Exception e) when (e is not IOException) { Error(o, 50000, e.Message); err = true; }
        Done(o, 0xFD, err ? 2 : 0, 0, 0);
    }

    void Begin(Buf o, int iso, string name)
    {
        // PostgreSQL runs READ UNCOMMITTED as READ COMMITTED, so the dirty reads SQL Server allows
        // never happen. SNAPSHOT (5) is mapped to REPEATABLE READ.
        Sql("BEGIN ISOLATION LEVEL " + iso switch
        {
            1 => "READ UNCOMMITTED", 3 or 5 => "REPEATABLE READ", 4 => "SERIALIZABLE", _ => "READ COMMITTED",
        });
        inTx = true; txName = name; txId = Interlocked.Increment(ref txSeq);
        EnvTx(o, 8, true);
    }
}
