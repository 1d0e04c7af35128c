// Stand-in for SQL Server (TDS listener over PostgreSQL), not Microsoft code: translates the T-SQL shapes that
// SqlClient and Entity Framework 6 send into PostgreSQL, token by token (string literals are never rewritten).
using System.Text;

namespace SqlServerStub;

enum K { Ws, Str, QId, Word, Var, SysVar, Num, Op }

readonly record struct Tok(K K, string T)
{
    public string U => T.ToUpperInvariant();
}

/// <summary>One translated statement: PostgreSQL text, the sent parameters it uses (in $n order) and its T-SQL verb.</summary>
sealed class Stmt
{
    public string Sql, Kind;
    public readonly List<string> Params = new();
}

static class TSql
{
    public static string Key(string name) => name.TrimStart('@').ToLowerInvariant();

    static char At(string s, int i) => i < s.Length ? s[i] : '\0';
    static bool W(char c) => char.IsLetterOrDigit(c) || c is '_' or '#' or '$' or '@';

    public static List<Tok> Lex(string s)
    {
        var l = new List<Tok>();
        for (int i = 0; i < s.Length;)
        {
            char c = s[i]; int st = i;
            if (char.IsWhiteSpace(c)) { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; l.Add(new(K.Ws, s[st..i])); }
            else if (c == '-' && At(s, i + 1) == '-') { while (i < s.Length && s[i] != '\n') i++; l.Add(new(K.Ws, " ")); }
            else if (c == '/' && At(s, i + 1) == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; l.Add(new(K.Ws, " ")); }
            else if (c == '\'' || (c is 'N' or 'n' && At(s, i + 1) == '\''))
            {
                if (c != '\'') st = ++i;
                for (i++; i < s.Length; i++)
                    if (s[i] == '\'') { if (At(s, i + 1) == '\'') i++; else { i++; break; } }
                l.Add(new(K.Str, s[st..i]));
            }
            else if (c is '[' or '"')
            {
                char close = c == '[' ? ']' : '"';
                var sb = new StringBuilder("\"");
                for (i++; i < s.Length; i++)
                {
                    if (s[i] == close) { if (At(s, i + 1) != close) { i++; break; } i++; }
                    if (s[i] == '"') sb.Append('"');
                    sb.Append(s[i]);
                }
                l.Add(new(K.QId, sb.Append('"').ToString()));
            }
            else if (c == '@')
            {
                bool sys = At(s, ++i) == '@';
                while (i < s.Length && W(s[i])) i++;
                l.Add(new(sys ? K.SysVar : K.Var, s[st..i]));
            }
            else if (char.IsLetter(c) || c is '_' or '#') { while (i < s.Length && W(s[i])) i++; l.Add(new(K.Word, s[st..i])); }
            else if (char.IsDigit(c) || (c == '.' && char.IsDigit(At(s, i + 1))))
            {
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '.' ||
                       (s[i] is '+' or '-' && s[i - 1] is 'e' or 'E'))) i++;
                l.Add(new(K.Num, s[st..i]));
            }
            else { i++; if (c is '<' or '>' or '=' or '!' && At(s, i) is '<' or '>' or '=') i++; l.Add(new(K.Op, s[st..i])); }
        }
        return l;
    }

    /// <summary>Splits a batch into statements: at ';' and where a new statement verb starts at parenthesis depth 0.</summary>
    public static List<List<Tok>> Split(string sql)
    {
        var res = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0; string kind = "", prev = ""; bool values = false, withMain = false;
        void Flush() { if (cur.Count > 0) res.Add(cur); cur = new(); kind = prev = ""; values = withMain = false; }
        foreach (var t in Lex(sql))
        {
            if (t.K == K.Ws) { if (cur.Count > 0) cur.Add(t); continue; }
            if (t.T == ";" && depth == 0) { Flush(); continue; }
            if (t.T == "(") depth++; else if (t.T == ")") depth--;
            string w = t.K == K.Word ? t.U : "";
            if (depth == 0 && kind != "" && w is "SELECT" or "INSERT" or "UPDATE" or "DELETE" or "EXEC" or "EXECUTE"
                or "DECLARE" or "SET" or "USE" or "MERGE" or "TRUNCATE" or "PRINT")
            {
                bool split = true;
                if (prev is "UNION" or "ALL" or "EXCEPT" or "INTERSECT") split = false;
                else if (w is "INSERT" or "UPDATE" or "DELETE" && prev is "ON" or "FOR" or "OF" or "," or "OR" or "INSTEAD" or "GRANT" or "AFTER" or "BEFORE") split = false;
                else if (w == "SET" && (kind is "UPDATE" or "MERGE" || prev == "DELETE")) split = false;
                else if (kind == "WITH" && !withMain) { withMain = true; split = false; }
                else if (w == "SELECT" && kind == "INSERT" && !values) split = false;
                if (split) Flush();
            }
            if (kind == "") kind = w == "" ? "?" : w;
            if (depth == 0 && w == "VALUES") values = true;
            cur.Add(t);
            prev = w != "" ? w : t.T;
        }
        Flush();
        return res;
    }

    static int Next(List<Tok> t, int i) { for (i++; i < t.Count && t[i].K == K.Ws; i++) ; return i; }
    static int Close(List<Tok> t, int open)
    {
        for (int i = open, d = 0; i < t.Count; i++)
            if (t[i].T == "(") d++; else if (t[i].T == ")" && --d == 0) return i;
        return t.Count - 1;
    }

    /// <summary>Translates one statement; null means a statement with nothing to do in PostgreSQL (SET, USE, PRINT).</summary>
    public static Stmt Translate(List<Tok> t, Func<string, bool> isParam, long rowCount, bool inTx)
    {
        while (t.Count > 0 && t[^1].K == K.Ws) t.RemoveAt(t.Count - 1);
        var st = new Stmt { Kind = t.Count > 0 && t[0].K == K.Word ? t[0].U : "" };
        if (t.Count == 0 || st.Kind is "SET" or "USE" or "PRINT") return null;
        var o = new StringBuilder();
        var limits = new Dictionary<int, string>();
        var suffix = new Dictionary<int, string>();
        var casts = new Stack<int>();
        int depth = 0; bool typeNext = false; string prevWord = "";
        string Render(Tok k)
        {
            if (k.K == K.SysVar)
                return k.U switch { "@@ROWCOUNT" => rowCount.ToString(), "@@IDENTITY" => "lastval()", "@@TRANCOUNT" => inTx ? "1" : "0", _ => k.T };
            if (k.K != K.Var || !isParam(Key(k.T))) return k.T;
            int n = st.Params.IndexOf(Key(k.T));
            if (n < 0) { st.Params.Add(Key(k.T)); n = st.Params.Count - 1; }
            return "$" + (n + 1);
        }
        for (int i = 0; i < t.Count; i++)
        {
            var k = t[i];
            if (k.K != K.Word)
            {
                if (k.T == "(") depth++;
                else if (k.T == ")")
                {
                    if (limits.Remove(depth, out var lim)) o.Append(" LIMIT ").Append(lim).Append(' ');
                    if (casts.Count > 0 && casts.Peek() == depth) casts.Pop();
                    o.Append(')').Append(suffix.Remove(depth--, out var sf) ? sf : "");
                    continue;
                }
                o.Append(Render(k));
                continue;
            }
            string u = k.U, pw = prevWord;
            prevWord = u;
            int j = Next(t, i);
            bool call = j < t.Count && t[j].T == "(";
            if (typeNext) { typeNext = false; i = TypeName(t, i, j, call, o); continue; }
            if (u == "AS" && casts.Count > 0 && casts.Peek() == depth) typeNext = true;
            else if (u == "CAST" && call) casts.Push(depth + 1);
            else if (u == "TOP" && pw is "SELECT" or "DISTINCT")
            {
                int end = call ? Close(t, j) : j;
                limits[depth] = string.Concat(t.Skip(call ? j + 1 : j).Take(call ? end - j - 1 : 1).Select(Render));
                i = end;
                continue;
            }
            else if (call)
            {
                // GETDATE becomes localtimestamp, which PostgreSQL keeps at the transaction start,
                // so it does not advance within a transaction as it does in SQL Server.
                string rep = u switch
                {
                    "SYSDATETIME" or "GETDATE" => "localtimestamp",
                    "GETUTCDATE" or "SYSUTCDATETIME" => "(now() at time zone 'utc')",
                    "SERVERPROPERTY" => (Next(t, j) < t.Count ? t[Next(t, j)].T.Trim('\'').ToUpperInvariant() : "") switch
                    {
                        "ENGINEEDITION" => "3",
                        "PRODUCTVERSION" => "'15.0.2000.5'",
                        "EDITION" => "'Developer Edition (64-bit)'",
                        _ => "NULL",
                    },
                    _ => null,
                };
                if (rep != null) { o.Append(rep); i = Close(t, j); continue; }
                if (u == "COUNT" && (Next(t, Close(t, j)) is var e && (e >= t.Count || t[e].U != "OVER")))
                { o.Append("CAST(count"); suffix[depth + 1] = " AS int)"; continue; } // int, as in SQL Server
                // LEN as length counts trailing spaces of text, which SQL Server's LEN leaves out.
                // SCOPE_IDENTITY as lastval also returns values drawn by triggers.
                o.Append(u switch
                {
                    "SCOPE_IDENTITY" => "lastval", "ISNULL" => "coalesce", "COUNT_BIG" => "count", "LEN" => "length",
                    "NEWID" => "gen_random_uuid", _ => k.T,
                });
                continue;
            }
            o.Append(k.T);
            if (i == 0 && u == "INSERT" && (j >= t.Count || t[j].U != "INTO")) o.Append(" INTO");
            if (i == 0 && u == "DELETE" && (j >= t.Count || t[j].U != "FROM")) o.Append(" FROM");
        }
        if (limits.Remove(0, out var l0)) o.Append(" LIMIT ").Append(l0);
        st.Sql = o.ToString();
        return st;
    }

    /// <summary>Writes the PostgreSQL name of the T-SQL type at t[i] (inside CAST) and returns the last token consumed.</summary>
    static int TypeName(List<Tok> t, int i, int j, bool paren, StringBuilder o)
    {
        int close = paren ? Close(t, j) : i;
        string args = paren ? string.Concat(t.Skip(j + 1).Take(close - j - 1).Select(x => x.T)).Trim() : "";
        bool max = args.Equals("max", StringComparison.OrdinalIgnoreCase);
        string r = t[i].U switch
        {
            "BIT" => "boolean",
            "DATETIME" or "DATETIME2" or "SMALLDATETIME" => "timestamp",
            "DATETIMEOFFSET" => "timestamptz",
            "TINYINT" => "smallint",
            "NVARCHAR" or "VARCHAR" => paren && !max ? $"varchar({args})" : "text",
            "NCHAR" or "CHAR" => paren && !max ? $"char({args})" : "char",
            "NTEXT" or "TEXT" => "text",
            "VARBINARY" or "BINARY" or "IMAGE" => "bytea",
            "UNIQUEIDENTIFIER" => "uuid",
            "MONEY" or "SMALLMONEY" => "numeric(19,4)",
            "FLOAT" => "float8",
            "REAL" => "float4",
            _ => null,
        };
        if (r == null) { o.Append(t[i].T); return i; }
        o.Append(r);
        return close;
    }
}
