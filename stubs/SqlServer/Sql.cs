// Stand-in for Microsoft SQL Server: splits a batch into statements and rewrites only the T-SQL forms
// PostgreSQL lacks in the programs' SQL: DELETE without FROM, [bracketed] names, the WITH (NOLOCK) table hint.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

static class Sql
{
    static readonly Regex DeleteWithoutFrom = new Regex(@"^(\s*DELETE)\s+(?!FROM\b)", RegexOptions.IgnoreCase);
    static readonly Regex NoLock = new Regex(@"\bWITH\s*\(\s*NOLOCK\s*\)", RegexOptions.IgnoreCase);

    // The batch's statements, split at semicolons outside literals, quoted names and comments, each rewritten.
    public static List<string> Statements(string batch)
    {
        var statements = new List<string>();
        var statement = new StringBuilder();
        var code = new StringBuilder();
        int i = 0;
        while (i < batch.Length)
        {
            char c = batch[i];
            int end = i + 1;
            string literal = null;
            if (c == '\'' || c == '"')
            {
                end = batch.IndexOf(c, i + 1);
                end = end < 0 ? batch.Length : end + 1;
            }
            else if (c == '-' && At(batch, i, "--"))
                end = Until(batch, i, "\n");
            else if (c == '/' && At(batch, i, "/*"))
                end = Until(batch, i, "*/");
            else if (c == '[')
            {
                var name = new StringBuilder();
                for (end = i + 1; end < batch.Length; end++)
                {
                    if (batch[end] == ']' && !At(batch, end, "]]"))
                        break;
                    name.Append(batch[end]);
                    if (batch[end] == ']')
                        end++;
                }
                end = System.Math.Min(end + 1, batch.Length);
                literal = "\"" + name.ToString().ToLowerInvariant().Replace("\"", "\"\"") + "\"";
            }
            else if (c == ';')
            {
                Flush(code, statement);
                Add(statements, statement);
                i++;
                continue;
            }
            else
            {
                code.Append(c);
                i++;
                continue;
            }
            Flush(code, statement);
            statement.Append(literal ?? batch.Substring(i, end - i));
            i = end;
        }
        Flush(code, statement);
        Add(statements, statement);
        return statements;
    }

    static bool At(string s, int i, string what)
    {
        return string.CompareOrdinal(s, i, what, 0, what.Length) == 0;
    }

    static int Until(string s, int i, string what)
    {
        int end = s.IndexOf(what, i + 2, System.StringComparison.Ordinal);
        return end < 0 ? s.Length : end + what.Length;
    }

    static void Flush(StringBuilder code, StringBuilder statement)
    {
        string text = NoLock.Replace(code.ToString(), "");
        if (statement.ToString().Trim().Length == 0)
            text = DeleteWithoutFrom.Replace(text, "$1 FROM ");
        statement.Append(text);
        code.Clear();
    }

    static void Add(List<string> statements, StringBuilder statement)
    {
        if (statement.ToString().Trim().Length > 0)
            statements.Add(statement.ToString());
        statement.Clear();
    }

    // The TDS command code a DONE token carries for the statement.
    public static int Command(string statement)
    {
        string first = statement.TrimStart().Split(' ', '\t', '\r', '\n', '(')[0].ToUpperInvariant();
        return first == "INSERT" ? 0xC3 : first == "DELETE" ? 0xC4 : first == "UPDATE" ? 0xC5 : 0xC1;
    }

    public static bool Mentions(string statement, string parameter)
    {
        return Regex.IsMatch(statement, "[@:]" + Regex.Escape(parameter) + @"\b", RegexOptions.IgnoreCase);
    }
}
