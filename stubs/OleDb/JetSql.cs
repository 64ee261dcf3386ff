// Stands in for the Jet engine's Access SQL dialect on top of SQLite: rewrites the Access features
// the code uses (IsNull, IIf with no false part, CDate, CStr, CInt, Format, First, Left, Len, Now, TOP n, #date#, + between
// strings, / on whole numbers, @@IDENTITY, ALTER COLUMN ... COUNTER, @name and ? parameters: as Jet
// does, every use of one @name takes the same parameter) and
// supplies Jet's functions as SQLite functions. Dates are kept as text in one form, yyyy-MM-dd or
// yyyy-MM-dd HH:mm:ss, which sorts and compares as the dates do.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    static class JetSql
    {
        static readonly Regex Token = new Regex(@"'(?:[^']|'')*'|\[[^\]]*\]|`[^`]*`|#[^#'\r\n]+#|@@\w+|@\w+|\?|[\p{L}_][\p{L}\p{N}_$]*|\d+(?:\.\d+)?|\s+|<>|<=|>=|.", RegexOptions.Compiled);
        static readonly Regex Counter = new Regex(@"^\s*ALTER\s+TABLE\s+\[?(\w+)\]?\s+ALTER\s+COLUMN\s+\[?\w+\]?\s+COUNTER\s*\(\s*1\s*,\s*1\s*\)\s*;?\s*$", RegexOptions.IgnoreCase);
        static readonly Dictionary<string, string> Renamed = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            { { "isnull", "jet_isnull" }, { "first", "jet_first" }, { "format", "jet_format" }, { "left", "jet_left" }, { "len", "length" } };
        static readonly string[] TextFunctions = { "cstr", "jet_format", "jet_left", "trim" };
        static readonly string[] Keywords = { "select", "from", "where", "and", "or", "not", "on", "in", "like", "between", "values", "as", "by", "having", "set", "is", "join" };
        static bool registered;

        internal static void Register()
        {
            if (registered) return;
            registered = true;
            foreach (var t in new[] { typeof(IsNullFn), typeof(CDateFn), typeof(CStrFn), typeof(CIntFn), typeof(FormatFn), typeof(FirstFn), typeof(LeftFn), typeof(NowFn), typeof(Iif2Fn) })
                SqliteFunction.RegisterFunction(t);
        }

        /// <param name="markers">for each ? of the result, the index of the parameter it takes: each ? and
        /// each new @name take the next parameter, a @name used again takes the one it took first.</param>
        internal static string Translate(string sql, bool excel, out List<int> markers)
        {
            markers = new List<int>();
            var named = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            int taken = 0;
            var m = Counter.Match(sql);
            if (m.Success) return "DELETE FROM sqlite_sequence WHERE name='" + m.Groups[1].Value + "'";
            var t = Token.Matches(sql).Cast<Match>().Select(x => x.Value).ToList();
            var sig = Enumerable.Range(0, t.Count).Where(i => !char.IsWhiteSpace(t[i][0])).ToList();
            string limit = null;
            if (sig.Count > 3 && Is(t[sig[0]], "select") && Is(t[sig[1]], "top"))
            {
                limit = t[sig[2]];
                t[sig[1]] = t[sig[2]] = "";
            }
            if (excel && sig.Count > 2 && Is(t[sig[0]], "create") && Is(t[sig[1]], "table") && !t[sig[2]].TrimEnd(']').EndsWith("$"))
                t[sig[2]] = "[" + t[sig[2]].Trim('[', ']') + "$]";
            for (int k = 0; k < sig.Count; k++)
            {
                int i = sig[k];
                string s = t[i];
                string next = k + 1 < sig.Count ? t[sig[k + 1]] : "";
                if (s == "") continue;
                if (s[0] == '#' && s.Length > 2) t[i] = "'" + Text(JetDate(s.Trim('#'))) + "'";
                else if (Is(s, "@@identity")) t[i] = "last_insert_rowid()";
                else if (s == "?") { t[i] = "?"; markers.Add(taken++); }
                else if (s[0] == '@')
                {
                    t[i] = "?";
                    if (!named.ContainsKey(s)) named[s] = taken++;
                    markers.Add(named[s]);
                }
                else if (s == "/") t[i] = "*1.0/";
                else if (next == "(" && Renamed.ContainsKey(s)) t[i] = Renamed[s];
            }
            int at = 0;
            Concat(t, ref at);
            string result = string.Concat(t);
            if (limit != null) result = result.TrimEnd().TrimEnd(';') + " LIMIT " + limit;
            return result;
        }

        static bool Is(string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }

        /// <summary>Jet's + joins text when a string takes part: each chain a+b+c at one level of brackets
        /// that holds a quoted string (or a text function), or that LIKE matches (text columns), becomes
        /// a||b||c. Returns whether the level did.</summary>
        static bool Concat(List<string> t, ref int i)
        {
            bool any = false, text = false, operand = false, dot = false;
            string word = null;
            var plus = new List<int>();
            Action end = () =>
            {
                if (plus.Count > 0 && text) { foreach (int p in plus) t[p] = "||"; any = true; }
                plus.Clear(); text = operand = false; word = null;
            };
            for (; i < t.Count; i++)
            {
                string s = t[i];
                if (s == "" || char.IsWhiteSpace(s[0])) continue;
                if (s == ")") break;
                if (s == "(")
                {
                    i++;
                    bool inner = Concat(t, ref i);
                    if (operand && word != null) text |= TextFunctions.Contains(word.ToLowerInvariant());
                    else { if (operand) end(); text |= inner; }
                    operand = true; word = null; dot = false;
                }
                else if (s == "+") { if (operand) plus.Add(i); operand = false; }
                else if (s == ".") dot = true;
                else if (Keywords.Contains(s.ToLowerInvariant())) { text |= operand && Is(s, "like"); end(); }
                else if (s[0] == '\'' || s[0] == '[' || s[0] == '`' || s == "?" || char.IsLetterOrDigit(s[0]) || s[0] == '_')
                {
                    if (operand && !dot) end();
                    operand = true; dot = false;
                    word = s;
                    if (s[0] == '\'') text = true;
                }
                else end();
            }
            end();
            return any;
        }

        /// <summary>The expressions of the outer select list, as written.</summary>
        internal static List<string> SelectItems(string sql)
        {
            var items = new List<string>();
            var t = Token.Matches(sql).Cast<Match>().Select(x => x.Value).ToList();
            int depth = 0, start = -1;
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i] == "(") depth++;
                else if (t[i] == ")") depth--;
                else if (depth == 0 && start < 0 && Is(t[i], "select")) start = i + 1;
                else if (depth == 0 && start >= 0 && (t[i] == "," || Is(t[i], "from")))
                {
                    items.Add(string.Concat(t.Skip(start).Take(i - start)).Trim());
                    start = i + 1;
                    if (Is(t[i], "from")) break;
                }
            }
            return items;
        }

        /// <summary>The aliases a table is given in the FROM clause (Table AS x, Table x), in their order there;
        /// none when it has no alias.</summary>
        internal static List<string> AliasesOf(string sql, string table)
        {
            return Regex.Matches(sql, @"\[?\b" + Regex.Escape(table) + @"\b\]?\s+(?:AS\s+)?\[?(\w+)\]?", RegexOptions.IgnoreCase).Cast<Match>()
                .Select(x => x.Groups[1].Value)
                .Where(a => !Regex.IsMatch(a, "^(on|left|right|inner|outer|join|where|group|order|having|union|as)$", RegexOptions.IgnoreCase)).Distinct().ToList();
        }

        internal static object Bind(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is DateTime) return Text((DateTime)v);
            if (v is bool) return (bool)v ? 1 : 0;
            if (v is decimal) return (double)(decimal)v;
            return v;
        }

        internal static string Text(DateTime d)
        {
            return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>A date given as text the way the code writes it: the stored form, the current culture's
        /// DateTime.ToString(), or the invariant one.</summary>
        internal static DateTime ToDate(object v)
        {
            if (v is DateTime) return (DateTime)v;
            if (v == null || v is DBNull) throw new InvalidCastException("The value is Null.");
            if (v is double || v is int || v is long) return DateTime.FromOADate(Convert.ToDouble(v));
            string s = v.ToString().Trim();
            DateTime d;
            if (DateTime.TryParseExact(s, new[] { "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d;
            throw new FormatException("'" + s + "' is not a date.");
        }

        internal static object TryDate(string s)
        {
            try { return ToDate(s); } catch (FormatException) { return DBNull.Value; }
        }

        /// <summary>#...# literals are month first (#01/31/2015#); Jet reads them day first when that is the only valid way.</summary>
        static DateTime JetDate(string s)
        {
            DateTime d;
            if (DateTime.TryParseExact(s.Trim(), new[] { "M/d/yyyy", "M/d/yyyy H:mm:ss", "d/M/yyyy", "d/M/yyyy H:mm:ss", "yyyy-MM-dd", "yyyy-MM-dd H:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d;
            return DateTime.Parse(s, CultureInfo.InvariantCulture);
        }

        static bool Null(object v) { return v == null || v is DBNull; }

        [SqliteFunction(Name = "jet_isnull", Arguments = 1, FuncType = FunctionType.Scalar)]
        class IsNullFn : SqliteFunction { public override object Invoke(object[] a) { return Null(a[0]) ? 1 : 0; } }

        // Jet's IIf with no false part gives Null when the condition fails; SQLite's iif needs three arguments.
        [SqliteFunction(Name = "iif", Arguments = 2, FuncType = FunctionType.Scalar)]
        class Iif2Fn : SqliteFunction { public override object Invoke(object[] a) { return !Null(a[0]) && Convert.ToDouble(a[0]) != 0 ? a[1] : null; } }

        [SqliteFunction(Name = "cdate", Arguments = 1, FuncType = FunctionType.Scalar)]
        class CDateFn : SqliteFunction { public override object Invoke(object[] a) { return Null(a[0]) ? null : Text(ToDate(a[0])); } }

        [SqliteFunction(Name = "cstr", Arguments = 1, FuncType = FunctionType.Scalar)]
        class CStrFn : SqliteFunction { public override object Invoke(object[] a) { return Null(a[0]) ? null : Convert.ToString(a[0]); } }

        [SqliteFunction(Name = "cint", Arguments = 1, FuncType = FunctionType.Scalar)]
        class CIntFn : SqliteFunction { public override object Invoke(object[] a) { return Null(a[0]) ? (object)null : Convert.ToInt32(Convert.ToDouble(a[0])); } }

        [SqliteFunction(Name = "jet_format", Arguments = 2, FuncType = FunctionType.Scalar)]
        class FormatFn : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[0])) return null;
                string f = Convert.ToString(a[1], CultureInfo.InvariantCulture);
                return a[0] is string ? ToDate(a[0]).ToString(f) : Convert.ToDouble(a[0]).ToString(f);
            }
        }

        [SqliteFunction(Name = "jet_first", Arguments = 1, FuncType = FunctionType.Aggregate)]
        class FirstFn : SqliteFunction
        {
            public override void Step(object[] a, int step, ref object first) { if (step == 1) first = a[0]; }
            public override object Final(object first) { return first; }
        }

        [SqliteFunction(Name = "jet_left", Arguments = 2, FuncType = FunctionType.Scalar)]
        class LeftFn : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[0])) return null;
                string s = Convert.ToString(a[0]);
                return s.Substring(0, Math.Min(s.Length, Convert.ToInt32(a[1])));
            }
        }

        [SqliteFunction(Name = "now", Arguments = 0, FuncType = FunctionType.Scalar)]
        class NowFn : SqliteFunction { public override object Invoke(object[] a) { return Text(DateTime.Now); } }
    }
}
