// Part of the Jet stand-in (System.Data.OleDb on an .mdb, Windows only): turns Jet's
// "select top N ..." into SQLite's "select ... LIMIT N", also inside sub-selects such as
// "... not in (select top N ...)". LIMIT goes at the end of that select (after its ORDER BY),
// before the bracket that closes a sub-select. All other SQL passes unchanged.
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        private static readonly Regex selectTop = new Regex(@"\bselect\s+top\s+(\d+)\s+", RegexOptions.IgnoreCase);

        public static string Rewrite(string sql)
        {
            if (sql == null)
                return null;
            while (true)
            {
                // Mark every character that is inside a quoted literal or identifier.
                bool[] quoted = Quoted(sql);
                Match last = null;
                for (Match m = selectTop.Match(sql); m.Success; m = m.NextMatch())
                {
                    if (!quoted[m.Index])
                        last = m;
                }
                if (last == null)
                    return sql;

                // The innermost (last) select first: its end is the bracket closing its own level.
                int depth = 0;
                int end = sql.Length;
                for (int i = last.Index; i < sql.Length; i++)
                {
                    if (quoted[i])
                        continue;
                    if (sql[i] == '(')
                        depth++;
                    else if (sql[i] == ')' && depth-- == 0 || sql[i] == ';' && depth == 0)
                    {
                        end = i;
                        break;
                    }
                }
                while (end > last.Index && char.IsWhiteSpace(sql[end - 1]))
                    end--;

                Group count = last.Groups[1];
                StringBuilder text = new StringBuilder(sql);
                text.Insert(end, " LIMIT " + count.Value);
                // Drop "top N " and keep the single space after "select".
                int from = last.Index + "select".Length + 1;
                text.Remove(from, last.Index + last.Length - from);
                sql = text.ToString();
            }
        }

        private static bool[] Quoted(string sql)
        {
            bool[] quoted = new bool[sql.Length];
            char close = '\0';
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (close != '\0')
                {
                    quoted[i] = true;
                    if (c == close)
                        close = '\0'; // a doubled quote closes and reopens, which marks the same characters
                }
                else if (c == '\'' || c == '"' || c == '[')
                {
                    quoted[i] = true;
                    close = c == '[' ? ']' : c;
                }
            }
            return quoted;
        }
    }
}
