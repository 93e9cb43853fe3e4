// Stand-in for SQL Server's dialect: rewrites the services' T-SQL into PostgreSQL on its way to
// Npgsql (the functions, operator and catalog views it relies on are in tsql.sql beside it).
// Targeted rewrites, not a parser; string literals and quoted names are left alone.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.SqlClient
{
    internal static class TSql
    {
        const RegexOptions I = RegexOptions.IgnoreCase;

        public static string Rewrite(string sql)
        {
            if (sql == null) return null;
            List<string> literals = new List<string>();
            // literals and quoted names become \x01n\x02, comments a space
            string s = Regex.Replace(sql, @"'(?:[^']|'')*'?|""[^""]*""?|--[^\n]*|/\*[\s\S]*?(?:\*/|$)", m =>
            {
                if (m.Value[0] == '-' || m.Value[0] == '/') return " ";
                literals.Add(m.Value);
                return "\x01" + (literals.Count - 1) + "\x02";
            });
            s = Regex.Replace(s, @"\[([^\]]*)\]", "$1");
            s = Regex.Replace(s, @"@@identity\b", "lastval()", I);
            s = SplitBatch(s);
            s = Regex.Replace(s, @"\bset\s+identity_insert\s+(\w+)\s+(on|off)\b", m =>
                m.Groups[2].Value.ToLower() == "on" ? "" : "select identity_sync('" + m.Groups[1].Value + "')", I);
            s = Regex.Replace(s, @"\b(disable|enable)\s+trigger\s+all\b", "$1 trigger user", I);
            s = Regex.Replace(s, @"\bexec(?:ute)?\s+(\w+)([^;]*?)\s*(?=;|$)", "select * from $1($2)", I);
            s = Regex.Replace(s, @"\bdelete\s+(?!from\b)(?=\w)", "delete from ", I);
            foreach (Match m in Regex.Matches(s, @"\bupdate\s+(\w+)\s+set\b", I))
                s = Regex.Replace(s, @"(?<=(\bset|,)\s*)" + m.Groups[1].Value + @"\.(?=\w+\s*=)", "", I);
            s = Regex.Replace(s, @"\bisnull\s*\(", "coalesce(", I);
            s = Regex.Replace(s, @"\blike\b", "ilike", I);
            // T-SQL compares text without case and converts a code column's text to a number it is compared with
            s = Regex.Replace(s, @"(?<=(?:\b(?:where|and|or|on|when)\s|\()\s*[\w.]+\s*)(=|<>)(\s*)(\x01(\d+)\x02)", m =>
                !Regex.IsMatch(literals[int.Parse(m.Groups[4].Value)], "^'[a-z]+'$", I) ? m.Value
                    : (m.Groups[1].Value == "=" ? " ilike" : " not ilike") + m.Groups[2].Value + m.Groups[3].Value, I);
            s = Regex.Replace(s, @"(\w+cod[du]_\w+\s*(?:=|<>)\s*)(-?\d+)\b(?!\.)", "$1'$2'", I);
            s = Regex.Replace(s, @"\bdatediff\s*\(\s*(\w+)\s*,", "datediff('$1',", I);
            // "1as x", "top 1Price": T-SQL allows a name right after a number, PostgreSQL 15 does not
            s = Regex.Replace(s, @"(?<![\w.])(\d+(?:\.\d+)?)(?!e\d)(?=[a-z_])", "$1 ", I);
            s = Convert(s);
            s = ForXmlPath(s);
            s = Top(s);
            return Regex.Replace(s, "\x01(\\d+)\x02", m => literals[int.Parse(m.Groups[1].Value)]);
        }

        /// <summary>
        /// Index of the ')' closing the level at i, of a ';' on that level, or the end.
        /// </summary>
        static int End(string s, int i)
        {
            for (int depth = 0; i < s.Length; i++)
            {
                if (s[i] == '(') depth++;
                else if (s[i] == ')' && --depth < 0) break;
                else if (s[i] == ';' && depth == 0) break;
            }
            return i;
        }

        /// <summary>
        /// Statements of a batch written without ';' get one.
        /// </summary>
        static string SplitBatch(string s)
        {
            StringBuilder sb = new StringBuilder();
            Regex start = new Regex(@"\G(?<![\w@.])(insert|update|delete|alter|exec|execute|set\s+identity_insert)\b", I);
            int depth = 0;
            char last = ';';
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (depth == 0 && last != ';' && start.IsMatch(s, i))
                    sb.Append(';');
                sb.Append(c);
                if (!char.IsWhiteSpace(c)) last = c;
            }
            return sb.ToString();
        }

        /// <summary>
        /// CONVERT(type, x[, style]) becomes CAST(x AS type); the style is dropped.
        /// </summary>
        static string Convert(string s)
        {
            Match m;
            while ((m = Regex.Match(s, @"\bconvert\s*\(", I)).Success)
            {
                int open = m.Index + m.Length;
                List<string> args = new List<string>();
                int i = open, depth = 0;
                for (; i < s.Length && !(depth == 0 && s[i] == ')'); i++)
                {
                    if (s[i] == '(') depth++;
                    else if (s[i] == ')') depth--;
                    else if (s[i] == ',' && depth == 0)
                    {
                        args.Add(s.Substring(open, i - open));
                        open = i + 1;
                    }
                }
                args.Add(s.Substring(open, i - open));
                s = s.Substring(0, m.Index) + "cast(" + args[1] + " as " + args[0] + ")" + s.Substring(Math.Min(i + 1, s.Length));
            }
            return s;
        }

        /// <summary>
        /// (SELECT list FROM … FOR XML PATH('')) becomes (SELECT string_agg(list, '') FROM …).
        /// </summary>
        static string ForXmlPath(string s)
        {
            Match m;
            while ((m = Regex.Match(s, "\\bfor\\s+xml\\s+path\\s*\\(\\s*\x01\\d+\x02\\s*\\)", I)).Success)
            {
                int open = m.Index - 1;
                for (int depth = 0; open >= 0 && !(s[open] == '(' && depth == 0); open--)
                    if (s[open] == ')') depth++;
                    else if (s[open] == '(') depth--;
                string sub = s.Substring(open + 1, m.Index - open - 1);
                Match sel = Regex.Match(sub, @"^\s*select\s+", I);
                Regex fromWord = new Regex(@"\G(?<!\w)from\b", I);
                int from = sel.Length;
                for (int depth = 0; from < sub.Length && !(depth == 0 && fromWord.IsMatch(sub, from)); from++)
                    if (sub[from] == '(') depth++;
                    else if (sub[from] == ')') depth--;
                sub = "select string_agg(cast(" + sub.Substring(sel.Length, from - sel.Length) + " as text), '') " + sub.Substring(from);
                s = s.Substring(0, open + 1) + sub + s.Substring(m.Index + m.Length);
            }
            return s;
        }

        /// <summary>
        /// SELECT [DISTINCT] TOP n / TOP(n) … becomes SELECT … LIMIT n, at the end of that query.
        /// </summary>
        static string Top(string s)
        {
            Match m;
            while ((m = Regex.Match(s, @"(\bselect\s+(?:distinct\s+)?)top\s*(?:\(\s*(\d+)\s*\)|(\d+))", I)).Success)
            {
                int end = End(s, m.Index + m.Length);
                s = s.Substring(0, m.Index) + m.Groups[1].Value + " " + s.Substring(m.Index + m.Length, end - m.Index - m.Length)
                    + " limit " + m.Groups[2].Value + m.Groups[3].Value + s.Substring(end);
            }
            return s;
        }
    }
}
