// Stand-in for Microsoft SQL Server: the SQL Server type of a result column - from a declared column type,
// from the select-list expression (COUNT, CAST, SUM of a column, CASE, arithmetic...), else from the values -
// and the conversion of SQLite's values to it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public static class Types
    {
        const RegexOptions I = RegexOptions.IgnoreCase;
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static char KindOf(string decl)
        {
            Col c = FromDecl(decl);
            return c == null ? '?' : c.Kind;
        }

        public static Col FromDecl(string decl)
        {
            Match m = Regex.Match(decl ?? "", @"^\s*\[?(\w+)\]?\s*(\(\s*(\w+)\s*(,\s*(\d+))?\s*\))?");
            int n;
            if (!m.Success || !int.TryParse(m.Groups[3].Value, out n)) n = -1;
            switch (m.Groups[1].Value.ToUpperInvariant())
            {
                case "INT": case "INTEGER": return new Col('i', 4);
                case "BIGINT": return new Col('i', 8);
                case "SMALLINT": return new Col('i', 2);
                case "TINYINT": return new Col('i', 1);
                case "BIT": return new Col('b', 1);
                case "DECIMAL": case "NUMERIC":
                    return new Col('d', 17) { Prec = (byte)(n > 0 ? Math.Min(n, 38) : 18), Scale = byte.Parse(m.Groups[5].Success ? m.Groups[5].Value : "0") };
                case "MONEY": case "SMALLMONEY": return new Col('m', 8);
                case "FLOAT": case "DOUBLE": return new Col('f', 8);
                case "REAL": return new Col('f', 4);
                // Date, datetime2, smalldatetime and datetimeoffset all become the 8-byte datetime
                // here, while SQL Server sends each as its own type with its own range and
                // precision.
                case "DATE": case "DATETIME": case "DATETIME2": case "SMALLDATETIME": case "DATETIMETEXT": case "DATETIMEOFFSET": return new Col('t', 8);
                case "UNIQUEIDENTIFIER": return new Col('g', 16);
                // Char, varchar and nchar are all typed as nvarchar here, and text, ntext and xml
                // as nvarchar(max) just below, unlike SQL Server, which keeps each type.
                case "CHAR": case "VARCHAR": case "NCHAR": case "NVARCHAR": case "SYSNAME":
                    return new Col('s', n > 0 && n <= 4000 ? n : m.Groups[2].Success ? -1 : 4000);
                case "TEXT": case "NTEXT": case "XML": return new Col('s', -1);
                case "BINARY": case "VARBINARY": return new Col('x', n > 0 && n <= 8000 ? n : -1);
                // Rowversion and timestamp are typed varbinary(max) here, whereas SQL Server sends
                // them as binary(8).
                case "IMAGE": case "BLOB": case "ROWVERSION": case "TIMESTAMP": return new Col('x', -1);
                default: return null;
            }
        }

        /// <summary>Type of a (masked) select-list expression of statement stmt, or null when it cannot tell.</summary>
        public static Col Of(string expr, string stmt, Dictionary<string, Param> ps, Dictionary<string, Dictionary<string, string>> schema, int depth)
        {
            string e = expr.Trim();
            Match m = Regex.Match(e, @"^([\s\S]+?)\s+AS\s+(\[[^\]]+\]|\w+)$", I);
            if (m.Success) e = m.Groups[1].Value.Trim();
            while (e.StartsWith("(") && TSql.Close(e, 0) == e.Length - 1) e = e.Substring(1, e.Length - 2).Trim();
            if (depth > 6 || e.Length == 0) return null;
            Param p;
            // A masked string literal is typed nvarchar(4000) here; SQL Server sizes a literal to
            // its length and types one without the N prefix as varchar.
            if (Regex.IsMatch(e, "^\u0001\\d+\u0001$")) return new Col('s', 4000);
            // An integer literal beyond the int range is typed bigint here, whereas SQL Server
            // types it as numeric.
            if (Regex.IsMatch(e, @"^-?\d+$")) return new Col('i', long.Parse(e) == (int)long.Parse(e) ? 4 : 8);
            if ((m = Regex.Match(e, @"^-?(\d*)\.(\d+)$")).Success) return new Col('d', 17) { Prec = (byte)Math.Min(38, m.Groups[1].Length + m.Groups[2].Length), Scale = (byte)m.Groups[2].Length };
            if (e.StartsWith("-") || e.StartsWith("+")) return Of(e.Substring(1), stmt, ps, schema, depth + 1);
            if (e.StartsWith("@") && ps != null && ps.TryGetValue(e, out p)) return p.Type.Kind == 'i' ? new Col('i', 4) : p.Type;
            if ((m = Regex.Match(e, @"^(\w+)\s*\(([\s\S]*)\)$")).Success && TSql.Close(e, e.IndexOf('(')) == e.Length - 1)
            {
                List<string> args = TSql.Split(m.Groups[2].Value, ',');
                switch (m.Groups[1].Value.ToUpperInvariant())
                {
                    case "COUNT": case "LENGTH": case "INSTR": case "CHANGES": return new Col('i', 4);
                    case "COUNT_BIG": return new Col('i', 8);
                    case "CAST":
                        Match c = Regex.Match(args[0], @"\bAS\s+([\w\s(),]+)$", I);
                        return c.Success ? FromDecl(c.Groups[1].Value) : null;
                    case "SUM": case "MIN": case "MAX": case "AVG": case "ABS": case "ROUND": case "IFNULL": case "COALESCE": case "NULLIF": case "TOTAL":
                        Col a = Of(Regex.Replace(args[0], @"^\s*DISTINCT\s", "", I), stmt, ps, schema, depth + 1);
                        if (a != null && a.Kind == 'i' && a.Size < 4) a.Size = 4;
                        if (a != null && a.Kind == 'd' && m.Groups[1].Value.ToUpperInvariant() == "AVG") a.Scale = Math.Max(a.Scale, (byte)6);
                        return a;
                    case "REPLACE":
                        return Regex.IsMatch(args[0], @"^\s*(replace|strftime)\s*\(", I) ? Of(args[0], stmt, ps, schema, depth + 1) : new Col('s', 4000);
                    case "DATE": case "STRFTIME": return new Col('t', 8);
                    case "LAST_INSERT_ROWID": return new Col('d', 17) { Prec = 38 };
                    case "JULIANDAY": return new Col('f', 8);
                    case "UPPER": case "LOWER": case "LTRIM": case "RTRIM": case "TRIM": case "SUBSTR": case "PRINTF": return new Col('s', 4000);
                    default: return null;
                }
            }
            if ((m = Regex.Match(e, @"^CASE\b[\s\S]*?\bTHEN\b([\s\S]*?)\b(WHEN|ELSE|END)\b", I)).Success && !m.Groups[1].Value.Contains("("))
                return Of(m.Groups[1].Value, stmt, ps, schema, depth + 1);
            List<string> parts = Operands(e).ToList();
            if (parts.Count > 1)
            {
                if (e.Contains("||")) return new Col('s', 4000);
                Col best = null;
                foreach (string operand in parts)
                {
                    Col o = Of(operand, stmt, ps, schema, depth + 1);
                    if (o != null && (best == null || "fdmti".IndexOf(o.Kind) >= 0 && "fdmti".IndexOf(o.Kind) < "fdmti".IndexOf(best.Kind))) best = o;
                }
                return best;
            }
            if ((m = Regex.Match(e, @"^((\[[^\]]+\]|\w+)\.)?(\[([^\]]+)\]|(\w+))$")).Success)
            {
                string name = m.Groups[4].Value + m.Groups[5].Value, decl = null;
                foreach (var t in schema.OrderBy(t => Regex.IsMatch(stmt, @"\b" + Regex.Escape(t.Key) + @"\b", I) ? 0 : 1))
                    if (t.Value.TryGetValue(name, out decl)) break;
                if (decl != null && !decl.StartsWith("=")) return FromDecl(decl);
                string x = decl != null ? decl.Substring(1) : TSql.AliasExpr(stmt, name);
                if (x != null && x.Trim() != e) return Of(x, stmt, ps, schema, depth + 1);
            }
            return null;
        }

        /// <summary>The operands of a top-level arithmetic expression.</summary>
        static IEnumerable<string> Operands(string e)
        {
            int depth = 0, start = 0;
            for (int i = 0; i < e.Length; i++)
            {
                char c = e[i];
                if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (c == '[') i = e.IndexOf(']', i);
                else if (depth == 0 && "+-*/%|".IndexOf(c) >= 0)
                {
                    if (i > start) yield return e.Substring(start, i - start);
                    start = i + 1;
                }
            }
            yield return e.Substring(start);
        }

        public static Col FromValues(List<object[]> rows, int i)
        {
            char k = '?';
            bool big = false;
            foreach (object[] row in rows)
            {
                object v = row[i];
                if (v == null) continue;
                if (v is long) { big |= (long)v != (int)(long)v; if (k == '?') k = 'i'; }
                else if (v is double) { if (k != 's') k = 'f'; }
                else k = v is byte[] ? 'x' : v is decimal ? 'd' : v is DateTime ? 't' : v is bool ? 'b' : v is Guid ? 'g' : 's';
            }
            if (k == '?' || k == 'i') return new Col('i', big ? 8 : 4);
            if (k == 'd') return new Col('d', 17) { Prec = 38, Scale = 6 };
            return new Col(k, k == 'f' ? 8 : k == 'b' ? 1 : k == 'g' ? 16 : -1);
        }

        public static object Convert(object v, Col c)
        {
            if (v == null) return null;
            try
            {
                string s = v as string;
                switch (c.Kind)
                {
                    case 'i':
                        if (s != null) return long.Parse(s, NumberStyles.Integer, Inv);
                        return v is double ? (long)Math.Truncate((double)v) : System.Convert.ToInt64(v);
                    case 'b':
                        if (s != null) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
                        return System.Convert.ToDouble(v) != 0;
                    case 'd': case 'm':
                        if (v is double) s = ((double)v).ToString("R", Inv);
                        if (s != null) return decimal.Parse(s, NumberStyles.Float, Inv);
                        return System.Convert.ToDecimal(v);
                    case 'f': return System.Convert.ToDouble(v, Inv);
                    case 't': return v is DateTime ? v : DateTime.Parse(s, Inv);
                    case 'g': return v is Guid ? v : v is byte[] ? new Guid((byte[])v) : Guid.Parse(s);
                    case 'x': return s != null ? Encoding.UTF8.GetBytes(s) : (byte[])v;
                    default:
                        if (v is double) return ((double)v).ToString("R", Inv);
                        if (v is DateTime) return Engine.DateText((DateTime)v);
                        if (v is byte[]) return Encoding.UTF8.GetString((byte[])v);
                        return System.Convert.ToString(v, Inv);
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentNullException)
            {
                throw new Exception("Conversion failed when converting the value '" + v + "' to the column's type (" + c.Kind + ").");
            }
        }
    }
}
