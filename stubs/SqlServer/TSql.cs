// A stand-in for SQL Server that hands every statement to SQLite, for this project's jobs and
// tests: T-SQL text as tokens, split into statements, and the few rewrites SQLite needs.
using System.Text;

namespace SqlServer;

internal enum TokenKind { Word, Quoted, String, Number, Variable, Symbol }

internal readonly record struct Token(TokenKind Kind, string Text)
{
    public bool Is(string text) => Text.Equals(text, StringComparison.OrdinalIgnoreCase) && Kind is (TokenKind.Word or TokenKind.Symbol);

    public bool IsName => Kind is TokenKind.Word or TokenKind.Quoted;

    /// <summary>The identifier without its brackets or quotes, or a string literal's value.</summary>
    public string Value => Kind switch
    {
        TokenKind.Quoted => Text[0] == '[' ? Text[1..^1].Replace("]]", "]") : Text[1..^1].Replace("\"\"", "\""),
        TokenKind.String => Text[(Text.IndexOf('\'') + 1)..^1].Replace("''", "'"),
        _ => Text,
    };
}

/// <summary>One SQL column of a select list: whether it carries a name and the type of a CAST forming it.</summary>
internal sealed record SelectItem(bool Named, string? CastType);

internal static class TSql
{
    private static readonly string[] TableKeywords = ["FROM", "JOIN", "INTO", "UPDATE", "TABLE", "REFERENCES"];
    private static readonly string[] TableConstraints = ["CONSTRAINT", "PRIMARY", "FOREIGN", "UNIQUE", "CHECK"];
    private static readonly string[] TextTypes = ["char", "varchar", "nchar", "nvarchar", "text", "ntext"];

    /// <summary>Significant tokens only: white space and comments are dropped.</summary>
    public static List<Token> Tokenize(string sql)
    {
        var tokens = new List<Token>();
        var i = 0;
        while (i < sql.Length)
        {
            var c = sql[i];
            var start = i;
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && At(sql, i + 1, '-')) { while (i < sql.Length && sql[i] != '\n') i++; continue; }
            if (c == '/' && At(sql, i + 1, '*')) { i = sql.IndexOf("*/", i + 2) is var e and >= 0 ? e + 2 : sql.Length; continue; }
            TokenKind kind;
            if (c == '\'' || (c is 'N' or 'n' && At(sql, i + 1, '\'')))
            {
                i = Closing(sql, sql.IndexOf('\'', i), '\'');
                kind = TokenKind.String;
            }
            else if (c is '[' or '"')
            {
                i = Closing(sql, i, c == '[' ? ']' : '"');
                kind = TokenKind.Quoted;
            }
            else if (c == '@' || char.IsLetter(c) || c is '_' or '#')
            {
                i++;
                while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] is '_' or '@' or '#' or '$')) i++;
                kind = c == '@' ? TokenKind.Variable : TokenKind.Word;
            }
            else if (char.IsDigit(c))
            {
                while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '.')) i++;
                kind = TokenKind.Number;
            }
            else
            {
                i += i + 1 < sql.Length && sql.Substring(i, 2) is "<=" or ">=" or "<>" or "!=" or "||" or "==" ? 2 : 1;
                kind = TokenKind.Symbol;
            }
            tokens.Add(new Token(kind, sql[start..i]));
        }
        return tokens;
    }

    private static bool At(string s, int i, char c) => i < s.Length && s[i] == c;

    /// <summary>The index after the closing quote, where a doubled quote stands for itself.</summary>
    private static int Closing(string s, int open, char close)
    {
        for (var i = open + 1; i < s.Length; i++)
        {
            if (s[i] != close) continue;
            if (At(s, i + 1, close)) { i++; continue; }
            return i + 1;
        }
        throw new InvalidOperationException("Unclosed quotation mark in the statement.");
    }

    /// <summary>
    /// Splits a batch on semicolons outside parentheses and BEGIN/CASE ... END blocks; a CREATE
    /// PROCEDURE takes the rest of the batch, as in T-SQL.
    /// </summary>
    public static List<List<Token>> Split(List<Token> tokens)
    {
        var statements = new List<List<Token>>();
        var current = new List<Token>();
        int depth = 0, blocks = 0;
        for (var i = 0; i < tokens.Count; i++)
        {
            var t = tokens[i];
            if (current.Count == 0 && t.Is("CREATE") && i + 1 < tokens.Count && (tokens[i + 1].Is("PROC") || tokens[i + 1].Is("PROCEDURE")))
            {
                statements.Add(tokens[i..]);
                return statements;
            }
            // Only semicolons end a statement here, so two statements without one between them go
            // to SQLite as one. SQL Server separates such statements without semicolons.
            if (t.Is(";") && depth == 0 && blocks == 0)
            {
                if (current.Count > 0) statements.Add(current);
                current = [];
                continue;
            }
            if (t.Is("(")) depth++;
            else if (t.Is(")")) depth--;
            else if (t.Is("BEGIN") || t.Is("CASE")) blocks++;
            else if (t.Is("END")) blocks--;
            current.Add(t);
        }
        if (current.Count > 0) statements.Add(current);
        return statements;
    }

    public static string Join(IEnumerable<Token> tokens)
    {
        var sb = new StringBuilder();
        Token? previous = null;
        foreach (var t in tokens)
        {
            var call = t.Text == "(" && previous is { IsName: true };
            if (sb.Length > 0 && previous?.Text is not ("." or "(") && t.Text is not ("." or "," or ")") && !call) sb.Append(' ');
            sb.Append(t.Text);
            previous = t;
        }
        return sb.ToString();
    }

    /// <summary>Index of the parenthesis closing the one at <paramref name="open"/>.</summary>
    public static int Matching(List<Token> t, int open)
    {
        for (int i = open, depth = 0; i < t.Count; i++)
        {
            if (t[i].Is("(")) depth++;
            else if (t[i].Is(")") && --depth == 0) return i;
        }
        throw new InvalidOperationException("Incorrect syntax: unbalanced parentheses.");
    }

    /// <summary>
    /// The statement as SQLite takes it: TOP(n) to LIMIT n, OUTPUT 1 to RETURNING 1, @@ROWCOUNT to
    /// changes(), [schema].[table] to [table], OBJECT_NAME and INFORMATION_SCHEMA.TABLES from SQLite's
    /// catalog, and CREATE TABLE with IDENTITY kept in the type and text compared without case.
    /// </summary>
    public static (string Sql, List<SelectItem>? Items) Translate(List<Token> statement)
    {
        var t = new List<Token>(statement);
        for (var i = 0; i < t.Count; i++)
        {
            if (t[i].Is("INFORMATION_SCHEMA") && i + 2 < t.Count && t[i + 1].Is(".") && t[i + 2].Is("TABLES"))
            {
                t.RemoveRange(i, 3);
                t.Insert(i, new Token(TokenKind.Word, "INFORMATION_SCHEMA_TABLES"));
            }
            else if (i > 0 && IsQualifiedTable(t, i))
            {
                // The schema is simply dropped, so [sales].[x] and [dbo].[x] reach the same SQLite
                // table, whereas SQL Server keeps them apart.
                t.RemoveRange(i, 2);
            }
            else if (t[i].Kind == TokenKind.Variable && t[i].Text.Equals("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase))
            {
                // SQLite's changes() counts the rows changed by the latest INSERT, UPDATE or
                // DELETE. After a SELECT it therefore does not give the number of rows returned,
                // as @@ROWCOUNT does.
                t[i] = new Token(TokenKind.Word, "changes()");
            }
            else if (t[i].Is("OUTPUT") && i + 1 < t.Count && t[i + 1].Text == "1")
            {
                // Only OUTPUT 1 is rewritten. An OUTPUT clause naming INSERTED or DELETED columns,
                // which SQL Server accepts, reaches SQLite unchanged.
                t.RemoveRange(i, 2);
                t.AddRange([new Token(TokenKind.Word, "RETURNING"), new Token(TokenKind.Number, "1")]);
            }
            else if (t[i].Is("TOP") && i + 1 < t.Count && t[i + 1].Is("("))
            {
                // Only TOP with parentheses is rewritten; the TOP n form that SQL Server also
                // accepts passes through unchanged.
                var close = Matching(t, i + 1);
                var limit = t[(i + 2)..close];
                t.RemoveRange(i, close - i + 1);
                var end = i;
                for (var depth = 0; end < t.Count && !(t[end].Is(")") && depth == 0); end++)
                {
                    depth += t[end].Is("(") ? 1 : t[end].Is(")") ? -1 : 0;
                }
                t.InsertRange(end, [new Token(TokenKind.Word, "LIMIT"), .. limit]);
                i--;
            }
            else if (t[i].Is("OBJECT_NAME") && i + 1 < t.Count && t[i + 1].Is("("))
            {
                t[Matching(t, i + 1)] = new Token(TokenKind.Symbol, "))");
                t.RemoveRange(i, 2);
                t.Insert(i, new Token(TokenKind.Word, "(SELECT name FROM main.sqlite_master WHERE rowid = ("));
            }
        }
        if (t.Count > 2 && t[0].Is("CREATE") && t[1].Is("TABLE")) CreateTable(t);
        return (Join(t), SelectList(t));
    }

    /// <summary>A two-part name where a table is named (after FROM, JOIN, INTO, ... or ON before its column list).</summary>
    private static bool IsQualifiedTable(List<Token> t, int i) =>
        i + 2 < t.Count && t[i].IsName && t[i + 1].Is(".") && t[i + 2].IsName
        && (TableKeywords.Any(t[i - 1].Is) || (t[i - 1].Is("ON") && i + 3 < t.Count && t[i + 3].Is("(")));

    /// <summary>Moves IDENTITY into each column's type and makes text columns compare without case.</summary>
    private static void CreateTable(List<Token> t)
    {
        var open = t.FindIndex(x => x.Is("("));
        if (open < 0) return;
        var close = Matching(t, open);
        var result = new List<Token>();
        var item = new List<Token>();
        for (var i = open + 1; i <= close; i++)
        {
            var depth = 0;
            for (; i < close && !(t[i].Is(",") && depth == 0); i++)
            {
                depth += t[i].Is("(") ? 1 : t[i].Is(")") ? -1 : 0;
                item.Add(t[i]);
            }
            if (result.Count > 0) result.Add(new Token(TokenKind.Symbol, ","));
            result.AddRange(Column(item));
            item.Clear();
        }
        t.RemoveRange(open + 1, close - open - 1);
        t.InsertRange(open + 1, result);
    }

    private static List<Token> Column(List<Token> item)
    {
        if (item.Count < 2 || TableConstraints.Any(item[0].Is)) return item;
        var typeEnd = item.Count > 2 && item[2].Is("(") ? Matching(item, 2) + 1 : 2;
        var rest = item[typeEnd..];
        var identity = rest.FindIndex(x => x.Is("IDENTITY"));
        var moved = new List<Token>();
        if (identity >= 0)
        {
            var end = identity + 1 < rest.Count && rest[identity + 1].Is("(") ? Matching(rest, identity + 1) + 1 : identity + 1;
            moved = rest[identity..end];
            rest.RemoveRange(identity, end - identity);
        }
        List<Token> column = [.. item[..typeEnd], .. moved, .. rest];
        if (TextTypes.Contains(item[1].Text.ToLowerInvariant()))
        {
            // SQLite's NOCASE folds only ASCII letters, so é and É differ here, though SQL
            // Server's case-insensitive collation treats them as equal.
            column.AddRange([new Token(TokenKind.Word, "COLLATE"), new Token(TokenKind.Word, "NOCASE")]);
        }
        return column;
    }

    /// <summary>The items of the statement's outer select list (or RETURNING list), if it has one.</summary>
    private static List<SelectItem>? SelectList(List<Token> t)
    {
        var depth = 0;
        var start = -1;
        for (var i = 0; i < t.Count && start < 0; i++)
        {
            depth += t[i].Is("(") ? 1 : t[i].Is(")") ? -1 : 0;
            if (depth == 0 && (t[i].Is("SELECT") || t[i].Is("RETURNING"))) start = i + 1;
        }
        if (start < 0) return null;
        if (start < t.Count && (t[start].Is("DISTINCT") || t[start].Is("ALL"))) start++;
        var items = new List<SelectItem>();
        var item = new List<Token>();
        for (var i = start; ; i++)
        {
            var end = i >= t.Count || depth == 0 && (t[i].Is("FROM") || t[i].Is("WHERE") || t[i].Is("ORDER") || t[i].Is("GROUP")
                || t[i].Is("LIMIT") || t[i].Is("UNION") || t[i].Is(")"));
            if (end || depth == 0 && t[i].Is(","))
            {
                items.Add(Item(item));
                item = [];
                if (end) return items;
                continue;
            }
            depth += t[i].Is("(") ? 1 : t[i].Is(")") ? -1 : 0;
            item.Add(t[i]);
        }
    }

    private static SelectItem Item(List<Token> item)
    {
        var n = item.Count;
        var named = n == 1 && item[0].IsName || n >= 2 && item[^1].IsName && (item[^2].Is("AS") || item[^2].Is("."));
        string? cast = null;
        var at = item.FindIndex(x => x.Is("CAST"));
        if (at >= 0 && at + 1 < n && item[at + 1].Is("("))
        {
            var close = Matching(item, at + 1);
            var depth = 0;
            for (var i = at + 2; i < close && cast is null; i++)
            {
                depth += item[i].Is("(") ? 1 : item[i].Is(")") ? -1 : 0;
                if (depth == 0 && item[i].Is("AS")) cast = Join(item[(i + 1)..close]);
            }
        }
        return new SelectItem(named, cast);
    }
}
