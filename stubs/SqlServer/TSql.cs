// Stand-in for Microsoft SQL Server: rewrites the T-SQL forms SQLite lacks (TOP, SCOPE_IDENTITY, CONVERT,
// CAST to dates, GETDATE, ISNULL, DATEADD/DATEDIFF/DATEPART/YEAR/MONTH/DAY, dbo., N'..', IDENTITY(1,1),
// (MAX), text columns compared case-insensitively) and splits a batch into statements.
// String literals are masked as \u0001n\u0001 while rewriting so nothing inside them is touched.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public class TSql
    {
        const RegexOptions I = RegexOptions.IgnoreCase;
        readonly List<string> lits = new List<string>();
        readonly string masked;
        static readonly string[] Starters = { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "SET", "BEGIN", "COMMIT",
            "ROLLBACK", "DECLARE", "PRINT", "EXEC", "EXECUTE", "USE", "IF", "TRUNCATE", "SAVE", "WHILE" };

        public TSql(string sql)
        {
            masked = Rewrite(Mask(sql));
        }

        string Lit(string text)
        {
            lits.Add("'" + text + "'");
            return "\u0001" + (lits.Count - 1) + "\u0001";
        }

        string Mask(string sql)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-') { while (i < sql.Length && sql[i] != '\n') i++; sb.Append('\n'); }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*') { int e = sql.IndexOf("*/", i + 2); i = e < 0 ? sql.Length : e + 1; sb.Append(' '); }
                else if (c == '[') { int e = sql.IndexOf(']', i); if (e < 0) e = sql.Length - 1; sb.Append(sql, i, e - i + 1); i = e; }
                else if (c == '\'')
                {
                    int e = i + 1;
                    while (e < sql.Length && (sql[e] != '\'' || (e + 1 < sql.Length && sql[e + 1] == '\'' && ++e > 0))) e++;
                    int n = sb.Length;
                    if (n > 0 && (sb[n - 1] == 'N' || sb[n - 1] == 'n') && (n == 1 || !(char.IsLetterOrDigit(sb[n - 2]) || sb[n - 2] == '_'))) sb.Length--;
                    lits.Add(sql.Substring(i, Math.Min(e, sql.Length - 1) - i + 1));
                    sb.Append('\u0001').Append(lits.Count - 1).Append('\u0001');
                    i = e;
                }
                else sb.Append(c);
            }
            return sb.ToString();
        }

        string Rewrite(string s)
        {
            s = Regex.Replace(s, @"(\[dbo\]|\bdbo)\s*\.\s*(?=[\[\w])", "", I);
            s = Regex.Replace(s, @"\bWITH\s*\([^()]*\)|\b(NON)?CLUSTERED\b|\b(TEXTIMAGE_)?ON\s+\[PRIMARY\]", "", I);
            s = Regex.Replace(s, @"\(\s*MAX\s*\)", "(2147483647)", I);
            // Both give SQLite's last inserted rowid on the connection, from any table and scope,
            // or 0 if there was none. SQL Server gives NULL if there was none, and SCOPE_IDENTITY
            // keeps to the current scope.
            s = Regex.Replace(s, @"@@IDENTITY\b|\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", I);
            // changes() counts only rows changed by INSERT, UPDATE or DELETE, while SQL Server
            // also sets @@ROWCOUNT from a SELECT.
            s = Regex.Replace(s, @"@@ROWCOUNT\b", "changes()", I);
            s = Regex.Replace(s, @"\b(GETDATE|SYSDATETIME|GETUTCDATE)\s*\(\s*\)", m => "(" + DateOf(Lit("now")
                + (m.Groups[1].Value.ToUpperInvariant() == "GETUTCDATE" ? "" : "," + Lit("localtime"))) + ")", I);
            s = Regex.Replace(s, @"\bISNULL\s*\(", "IFNULL(", I);
            // SQLite's LENGTH counts trailing spaces, which SQL Server's LEN leaves out.
            s = Regex.Replace(s, @"\bLEN\s*\(", "LENGTH(", I);
            s = Regex.Replace(s, @"\bSUBSTRING\s*\(", "SUBSTR(", I);
            // A third style argument is dropped, so CONVERT ignores date and number formats.
            s = Calls(s, "CONVERT", a => "CAST(" + a[1] + " AS " + a[0] + ")");
            s = Calls(s, "CAST", a =>
            {
                Match m = Regex.Match(a[0], @"^([\s\S]*)\bAS\s+(\w+)\s*$", I);
                if (!m.Success) return null;
                string type = m.Groups[2].Value.ToUpperInvariant();
                if (type == "DATE") return "date(" + m.Groups[1].Value + ")";
                if (type.Contains("DATETIME")) return "CAST(" + m.Groups[1].Value + " AS DATETIMETEXT)";
                // Other types keep SQLite's CAST, which turns text that is not a number into 0,
                // where SQL Server raises a conversion error.
                return null;
            });
            foreach (string f in new[] { "YEAR", "MONTH", "DAY" }) s = Calls(s, f, a => DatePart(f, a[0]));
            s = Calls(s, "DATEPART", a => DatePart(a[0], a[1]));
            s = Calls(s, "DATEADD", a =>
            {
                string p = Part(a[0]), n = "(" + a[1] + ")", unit = p;
                if (p == "week") { n += "*7"; unit = "day"; }
                else if (p == "quarter") { n += "*3"; unit = "month"; }
                else if (p == "millisecond") { n += "/1000.0"; unit = "second"; }
                // SQLite carries overflow days over, so one month after 31 January gives 3 March
                // (2 March in a leap year), where SQL Server gives the month's last day.
                return DateOf(a[2] + ", " + n + "||" + Lit(" " + unit + "s"));
            });
            s = Calls(s, "DATEDIFF", a =>
            {
                string p = Part(a[0]);
                if (p == "year" || p == "month")
                {
                    string years = "(" + DatePart("year", a[2]) + "-" + DatePart("year", a[1]) + ")";
                    return p == "year" ? years : "(" + years + "*12+" + DatePart("month", a[2]) + "-" + DatePart("month", a[1]) + ")";
                }
                // Week is the day difference over 7, rounded, so a Saturday to the next Sunday
                // gives 0 where SQL Server gives 1. Quarter and millisecond fall through to whole
                // days.
                string fmt = p == "hour" ? "%Y-%m-%d %H:00:00" : p == "minute" ? "%Y-%m-%d %H:%M:00" : p == "second" ? "%Y-%m-%d %H:%M:%S" : "%Y-%m-%d";
                string mul = p == "hour" ? "*24" : p == "minute" ? "*1440" : p == "second" ? "*86400" : p == "week" ? "/7" : "";
                return "CAST(round((julianday(strftime(" + Lit(fmt) + "," + a[2] + ")) - julianday(strftime(" + Lit(fmt) + "," + a[1] + ")))" + mul + ") AS INTEGER)";
            });
            // A third start-position argument is dropped, so the search always begins at the first
            // character.
            s = Calls(s, "CHARINDEX", a => "INSTR(" + a[1] + ", " + a[0] + ")");
            s = Calls(s, "LEFT", a => "SUBSTR(" + a[0] + ", 1, " + a[1] + ")");
            s = Calls(s, "RIGHT", a => "SUBSTR(" + a[0] + ", -(" + a[1] + "))");
            return s;
        }

        /// <summary>strftime's date in the shortest form Engine.DateText stores.</summary>
        string DateOf(string args)
        {
            return "replace(replace(strftime(" + Lit("%Y-%m-%d %H:%M:%f") + ", " + args + "), " + Lit(".000") + ", " + Lit("") + "), " + Lit(" 00:00:00") + ", " + Lit("") + ")";
        }

        static string Part(string p)
        {
            switch (p.Trim().Trim('[', ']').ToLowerInvariant())
            {
                case "yy": case "yyyy": case "year": return "year";
                case "qq": case "q": case "quarter": return "quarter";
                case "mm": case "m": case "month": return "month";
                case "dy": case "y": case "dayofyear": return "dayofyear";
                case "wk": case "ww": case "week": return "week";
                case "dw": case "weekday": return "weekday";
                case "hh": case "hour": return "hour";
                case "mi": case "n": case "minute": return "minute";
                case "ss": case "s": case "second": return "second";
                case "ms": case "millisecond": return "millisecond";
                default: return "day";
            }
        }

        string DatePart(string part, string x)
        {
            string p = Part(part);
            // Sunday is 1, as under SQL Server's default first weekday; SET DATEFIRST has no
            // effect here.
            if (p == "weekday") return "(CAST(strftime(" + Lit("%w") + ", " + x + ") AS INTEGER)+1)";
            if (p == "quarter") return "((CAST(strftime(" + Lit("%m") + ", " + x + ") AS INTEGER)+2)/3)";
            if (p == "millisecond") return "(CAST(substr(strftime(" + Lit("%f") + ", " + x + "),4) AS INTEGER))";
            // %W counts Monday-based weeks from 0, so 1 January gives 0 unless it is a Monday; SQL
            // Server's Sunday-based weeks make it week 1.
            string f = p == "year" ? "%Y" : p == "month" ? "%m" : p == "dayofyear" ? "%j" : p == "week" ? "%W" : p == "hour" ? "%H" : p == "minute" ? "%M" : p == "second" ? "%S" : "%d";
            return "CAST(strftime(" + Lit(f) + ", " + x + ") AS INTEGER)";
        }

        /// <summary>Replaces each call NAME(args) (innermost first); the builder returns null to keep a call.</summary>
        static string Calls(string s, string name, Func<string[], string> build)
        {
            var found = Regex.Matches(s, @"(?<![\w.\]@])" + name + @"\s*\(", I);
            for (int k = found.Count - 1; k >= 0; k--)
            {
                int open = found[k].Index + found[k].Length - 1, close = Close(s, open);
                if (close < 0) continue;
                string rep = build(Split(s.Substring(open + 1, close - open - 1), ',').ToArray());
                if (rep != null) s = s.Substring(0, found[k].Index) + rep + s.Substring(close + 1);
            }
            return s;
        }

        public static int Close(string s, int open)
        {
            for (int i = open, depth = 0; i < s.Length; i++)
            {
                if (s[i] == '(') depth++;
                else if (s[i] == ')' && --depth == 0) return i;
                else if (s[i] == '[') i = Math.Max(i, s.IndexOf(']', i));
            }
            return -1;
        }

        /// <summary>Splits at separators outside parentheses and brackets.</summary>
        public static List<string> Split(string s, char sep)
        {
            var parts = new List<string>();
            int depth = 0, start = 0;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (c == '[') { int e = s.IndexOf(']', i); if (e > 0) i = e; }
                else if (c == sep && depth == 0) { parts.Add(s.Substring(start, i - start)); start = i + 1; }
            }
            parts.Add(s.Substring(start));
            return parts;
        }

        /// <summary>The batch's statements (masked): split at ';' and where a new statement's first keyword begins.</summary>
        public IEnumerable<string> Statements()
        {
            foreach (string part in Split(masked, ';'))
            {
                int start = 0, depth = 0;
                string first = null, prev = null;
                bool values = false, sawSet = false, sawSelect = false;
                foreach (Match m in Regex.Matches(part, @"\[[^\]]*\]|\w+|[()]"))
                {
                    string w = m.Value.ToUpperInvariant();
                    if (w == "(") { depth++; continue; }
                    if (w == ")") { depth--; continue; }
                    if (depth != 0) { prev = w; continue; }
                    bool starter = Array.IndexOf(Starters, w) >= 0 && prev != "ON" && prev != "UNION" && prev != "ALL" && prev != "EXCEPT" && prev != "INTERSECT" && prev != "AS";
                    if (starter && first != null)
                    {
                        bool split = true;
                        if (first == "CREATE" || first == "ALTER") split = w != "SELECT" && w != "SET";
                        else if (first == "WITH") split = false;
                        else if (w == "SET" && first == "UPDATE" && !sawSet) split = false;
                        else if (w == "SELECT" && first == "INSERT" && !values && !sawSelect) split = false;
                        if (split)
                        {
                            yield return part.Substring(start, m.Index - start);
                            start = m.Index;
                            first = null;
                            values = sawSet = sawSelect = false;
                        }
                    }
                    if (first == null) first = w;
                    if (w == "VALUES") values = true;
                    if (w == "SET") sawSet = true;
                    if (w == "SELECT") sawSelect = true;
                    prev = w;
                }
                yield return part.Substring(start);
            }
        }

        /// <summary>Statement-level rewrites (TOP, INSERT INTO, DELETE FROM, CREATE TABLE), then the literals back.</summary>
        public string Final(string s, Func<string, bool> isText)
        {
            for (int i = s.IndexOf('+'); i >= 0; i = s.IndexOf('+', i + 1))
            {
                string left = OperandBefore(s, i), right = OperandAfter(s, i + 1);
                if ((left != null && isText(left)) || (right != null && isText(right))) s = s.Substring(0, i) + "||" + s.Substring(++i);
            }
            Match m;
            while ((m = Regex.Match(s, @"(?<=\bSELECT\s+(DISTINCT\s+)?)TOP\s*(\(\s*([^()]+?)\s*\)|(\d+|@\w+))(\s+PERCENT)?", I)).Success)
            {
                int end = m.Index + m.Length, depth = 0;
                for (; end < s.Length; end++)
                {
                    if (s[end] == '(') depth++;
                    else if (s[end] == ')' && --depth < 0) break;
                    else if (s[end] == '[') end = s.IndexOf(']', end);
                    else if (depth == 0 && Regex.IsMatch(s.Substring(end), @"^\b(UNION|EXCEPT|INTERSECT)\b", I)) break;
                }
                string n = m.Groups[3].Success ? m.Groups[3].Value : m.Groups[4].Value;
                s = s.Substring(0, m.Index) + s.Substring(m.Index + m.Length, end - m.Index - m.Length) + " LIMIT " + n + " " + s.Substring(end);
            }
            s = Regex.Replace(s, @"^\s*INSERT\s+(?!INTO\b)", "INSERT INTO ", I);
            s = Regex.Replace(s, @"^\s*DELETE\s+(?!FROM\b)", "DELETE FROM ", I);
            if ((m = Regex.Match(s, @"^\s*CREATE\s+TABLE\s+[^(]*\(", I)).Success)
            {
                int close = Close(s, m.Length - 1);
                var defs = Split(s.Substring(m.Length, close - m.Length), ',');
                int identity = -1;
                for (int i = 0; i < defs.Count; i++)
                {
                    Match c = Regex.Match(defs[i], @"^\s*(\[[^\]]+\]|\w+)\s+\[?(\w+)\]?\s*(\([^)]*\))?([\s\S]*)$");
                    if (!c.Success || Regex.IsMatch(c.Groups[1].Value, @"^(CONSTRAINT|PRIMARY|UNIQUE|FOREIGN|CHECK|INDEX)$", I)) continue;
                    string type = c.Groups[2].Value + c.Groups[3].Value, rest = c.Groups[4].Value;
                    if (Regex.IsMatch(rest, @"\bIDENTITY\b", I))
                    {
                        identity = i;
                        rest = Regex.Replace(rest, @"\bIDENTITY\s*(\([^)]*\))?|\bPRIMARY\s+KEY\b", "", I);
                        // The seed and increment are dropped, so ids start at 1 and step by 1
                        // whatever IDENTITY(seed, increment) says.
                        type = "INTEGER PRIMARY KEY AUTOINCREMENT";
                    }
                    else if (Types.KindOf(type) == 's')
                        type += " COLLATE NOCASE";
                    rest = Regex.Replace(rest, @"\bCOLLATE\s+\w+", "", I);
                    defs[i] = c.Groups[1].Value + " " + type + " " + rest;
                }
                for (int i = 0; i < defs.Count && identity >= 0; i++)
                    if (i != identity) defs[i] = Regex.Replace(defs[i], @"\bPRIMARY\s+KEY\b", "UNIQUE", I);
                s = m.Value + string.Join(",", defs) + ")";
            }
            return Regex.Replace(s, "\u0001(\\d+)\u0001", x => lits[int.Parse(x.Groups[1].Value)]);
        }

        static string OperandBefore(string s, int i)
        {
            int e = i - 1, b;
            while (e >= 0 && char.IsWhiteSpace(s[e])) e--;
            if (e < 0) return null;
            if (s[e] != ')')
            {
                Match m = Regex.Match(s.Substring(0, e + 1), "(\u0001\\d+\u0001|@\\w+|((\\[[^\\]]+\\]|\\w+)\\.)?(\\[[^\\]]+\\]|\\w+))$");
                return m.Success ? m.Value : null;
            }
            for (b = e - 1; b >= 0; b--)
                if (s[b] == '(' && Close(s, b) == e) break;
            while (b > 0 && (char.IsLetterOrDigit(s[b - 1]) || s[b - 1] == '_')) b--;
            return b < 0 ? null : s.Substring(b, e - b + 1);
        }

        static string OperandAfter(string s, int i)
        {
            Match m = Regex.Match(s.Substring(i), "^\\s*(\u0001\\d+\u0001|@\\w+|\\w*\\s*\\(|((\\[[^\\]]+\\]|\\w+)\\.)?(\\[[^\\]]+\\]|\\w+))");
            if (!m.Success) return null;
            if (!m.Value.EndsWith("(")) return m.Groups[1].Value;
            int close = Close(s, i + m.Length - 1);
            return close < 0 ? null : s.Substring(i + m.Groups[1].Index, close - i - m.Groups[1].Index + 1);
        }

        /// <summary>The items of a statement's first SELECT list, or null.</summary>
        public static List<string> SelectItems(string s)
        {
            Match m = Regex.Match(s, @"^\s*SELECT\s+(DISTINCT\s+|ALL\s+)?", I);
            return m.Success ? ItemsAt(s, m.Length) : null;
        }

        static List<string> ItemsAt(string s, int pos)
        {
            int depth = 0, i = pos;
            for (; i < s.Length; i++)
            {
                if (s[i] == '(') depth++;
                else if (s[i] == ')' && --depth < 0) break;
                else if (s[i] == '[') i = s.IndexOf(']', i);
                else if (depth == 0 && (i == 0 || !char.IsLetterOrDigit(s[i - 1])) && Regex.IsMatch(s.Substring(i, Math.Min(12, s.Length - i)), @"^(FROM|WHERE|UNION|ORDER|GROUP|LIMIT|INTO|EXCEPT|INTERSECT)\b", I)) break;
            }
            return Split(s.Substring(pos, i - pos), ',');
        }

        /// <summary>The expression of the select item named alias in any SELECT of s (masking s first), or null.</summary>
        public static string AliasExpr(string s, string alias)
        {
            if (s.IndexOf('\'') >= 0) s = new TSql(s).masked;
            foreach (Match m in Regex.Matches(s, @"\bSELECT\s+(DISTINCT\s+)?", I))
                foreach (string item in ItemsAt(s, m.Index + m.Length))
                {
                    Match a = Regex.Match(item, @"^\s*([\s\S]+?)\s+(AS\s+)?(\[([^\]]+)\]|(\w+))\s*$", I);
                    if (a.Success && string.Equals(a.Groups[4].Value + a.Groups[5].Value, alias, StringComparison.OrdinalIgnoreCase)) return a.Groups[1].Value;
                }
            return null;
        }
    }
}
