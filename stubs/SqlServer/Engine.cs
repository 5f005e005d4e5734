// A stand-in for SQL Server that hands every statement to SQLite, for this project's jobs and
// tests: runs a session's batches, procedures and catalog look-ups on its SQLite connection.
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServer;

internal sealed record Column(string Name, SqlType Type, bool Nullable);

/// <summary>What one statement gave: a result set (Columns and Rows) or none, and its row count (-1 for none).</summary>
internal sealed record Result(Column[]? Columns, List<object?[]> Rows, long Count);

/// <summary>A batch variable or parameter: its declared type, value, and whether it is passed back.</summary>
internal sealed class Variable(SqlType type, object? value, bool output = false)
{
    public SqlType Type { get; } = type;
    public object? Value { get; set; } = value;
    public bool Output { get; } = output;
}

/// <summary>An argument of a procedure call: by name or position, and whether it takes an OUTPUT value back.</summary>
internal sealed record Argument(string? Name, object? Value, bool Output);

internal sealed class Engine : IDisposable
{
    private const string Procedures = "__procedures";

    private static readonly string[] SelectEnds = ["FROM", "WHERE", "GROUP", "HAVING", "ORDER", "UNION"];

    /// <summary>sysobjects and INFORMATION_SCHEMA.TABLES as views of SQLite's own catalog.</summary>
    private const string CatalogViews = $"""
        CREATE TEMP VIEW IF NOT EXISTS sysobjects AS
          SELECT m.rowid AS id, m.name AS name,
            CASE m.type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' ELSE 'TR' END AS type,
            CASE m.type WHEN 'trigger' THEN (SELECT p.rowid FROM main.sqlite_master p WHERE p.type = 'table' AND p.name = m.tbl_name COLLATE NOCASE) ELSE 0 END AS parent_obj
          FROM main.sqlite_master m WHERE m.type IN ('table', 'view', 'trigger') AND m.name NOT LIKE 'sqlite%' AND m.name <> '{Procedures}';
        CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_TABLES AS
          SELECT 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, CASE type WHEN 'table' THEN 'BASE TABLE' ELSE 'VIEW' END AS TABLE_TYPE
          FROM main.sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite%' AND name <> '{Procedures}';
        """;

    private readonly SqliteConnection _db;
    private SqliteTransaction? _transaction;

    public Engine(string databaseFile)
    {
        _db = new SqliteConnection($"Data Source={databaseFile};Pooling=False");
        _db.Open();
        // SQL Server's LEN (EF's string.Length), which leaves out trailing blanks.
        _db.CreateFunction("LEN", (string? text) => text?.TrimEnd(' ').Length);
        Execute($"CREATE TABLE IF NOT EXISTS {Procedures} (name TEXT PRIMARY KEY COLLATE NOCASE, definition TEXT NOT NULL); {CatalogViews}");
    }

    public void Begin() => _transaction ??= _db.BeginTransaction();

    public void Commit()
    {
        _transaction?.Commit();
        _transaction = null;
    }

    public void Rollback()
    {
        _transaction?.Rollback();
        _transaction = null;
    }

    public void Dispose()
    {
        Rollback();
        _db.Dispose();
    }

    /// <summary>Runs a batch; results go to <paramref name="output"/> as they come, so an error keeps those before it.</summary>
    public void Run(string sql, Dictionary<string, Variable> variables, List<Result> output)
    {
        foreach (var statement in TSql.Split(TSql.Tokenize(sql))) Statement(statement, variables, output);
    }

    private void Statement(List<Token> t, Dictionary<string, Variable> variables, List<Result> output)
    {
        bool Starts(params string[] words) => t.Count >= words.Length && words.Select((w, i) => t[i].Is(w)).All(x => x);

        var assigns = t.Count > 2 && t[1].Kind == TokenKind.Variable && t[2].Is("=");
        if (Starts("SET") && assigns)
        {
            Assign([(t[1].Text, t[3..])], [], variables);
            return;
        }
        if (Starts("SELECT") && assigns)
        {
            // SELECT @a = x, @b = y [FROM ...]: the select list ends at the first clause outside parentheses.
            var end = 1;
            for (var depth = 0; end < t.Count && !(depth == 0 && SelectEnds.Any(t[end].Is)); end++)
            {
                depth += t[end].Is("(") ? 1 : t[end].Is(")") ? -1 : 0;
            }
            Assign(Commas(t[1..end]).Select(x => (x[0].Text, x[2..])).ToList(), t[end..], variables);
            return;
        }
        // SET options, IF SCHEMA_ID checks and CREATE SCHEMA are skipped without running anything,
        // unlike SQL Server, which executes them.
        if (Starts("SET") || Starts("IF", "SCHEMA_ID") || Starts("CREATE", "SCHEMA")) return;
        if (Starts("CREATE", "PROC") || Starts("CREATE", "PROCEDURE"))
        {
            // The procedure text is stored as is and only parsed when called, unlike SQL Server,
            // which rejects a malformed definition when it is created.
            Execute($"INSERT INTO {Procedures} (name, definition) VALUES (@name, @definition)",
                ("@name", t[NameEnd(t, 2)].Value), ("@definition", TSql.Join(t)));
            output.Add(new Result(null, [], -1));
            return;
        }
        if (Starts("EXEC") || Starts("EXECUTE"))
        {
            Exec(t, variables, output);
            return;
        }
        var (sql, items) = TSql.Translate(t);
        output.Add(Query(sql, variables, items));
    }

    /// <summary>
    /// SET @v = x, or SELECT @v = x, ... FROM ...: each variable takes its expression's value in the
    /// last row (unchanged when there is none); no result set goes to the client.
    /// </summary>
    private void Assign(List<(string Name, List<Token> Expression)> targets, List<Token> rest, Dictionary<string, Variable> variables)
    {
        List<Token> select = [new Token(TokenKind.Word, "SELECT")];
        foreach (var (_, expression) in targets)
        {
            if (select.Count > 1) select.Add(new Token(TokenKind.Symbol, ","));
            select.AddRange(expression);
        }
        var rows = Query(TSql.Translate([.. select, .. rest]).Sql, variables, null).Rows;
        for (var i = 0; i < targets.Count && rows.Count > 0; i++) Declared(targets[i].Name, variables).Value = rows[^1][i];
    }

    private static Variable Declared(string name, Dictionary<string, Variable> variables) => variables.TryGetValue(name, out var v) ? v
        : throw new InvalidOperationException($"Must declare the scalar variable \"{name}\".");

    private Result Query(string sql, Dictionary<string, Variable> variables, List<SelectItem>? items)
    {
        using var command = Command(sql, variables.Select(v => (v.Key, v.Value.Value)));
        using var reader = command.ExecuteReader();
        if (reader.FieldCount == 0) return new Result(null, [], reader.RecordsAffected);

        var statement = reader.Handle!;
        var described = Enumerable.Range(0, reader.FieldCount).Select(i =>
        {
            var declared = raw.sqlite3_column_decltype(statement, i).utf8_to_string();
            var table = raw.sqlite3_column_table_name(statement, i).utf8_to_string();
            var notNull = 0;
            if (table is not null)
            {
                raw.sqlite3_table_column_metadata(_db.Handle, raw.sqlite3_column_database_name(statement, i).utf8_to_string(),
                    table, raw.sqlite3_column_origin_name(statement, i).utf8_to_string(), out string _, out string _, out notNull, out _, out _);
            }
            var item = items?.Count == reader.FieldCount ? items[i] : null;
            return (Name: item is { Named: false } ? "" : reader.GetName(i), Declared: declared ?? item?.CastType, Nullable: notNull == 0);
        }).ToList();

        var rows = new List<object?[]>();
        while (reader.Read())
        {
            var row = new object?[reader.FieldCount];
            for (var i = 0; i < row.Length; i++) row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
            rows.Add(row);
        }
        // A NOT NULL column still holds NULLs when it comes through an outer join.
        var columns = described.Select((c, i) => new Column(c.Name,
            c.Declared is null ? SqlType.Of(rows.Select(r => r[i])) : SqlType.Parse(c.Declared), c.Nullable || rows.Any(r => r[i] is null))).ToArray();
        return new Result(columns, rows, rows.Count);
    }

    private SqliteCommand Command(string sql, IEnumerable<(string Name, object? Value)> parameters)
    {
        var command = _db.CreateCommand();
        command.CommandText = sql;
        command.Transaction = _transaction;
        foreach (var (name, value) in parameters) command.Parameters.AddWithValue(name, value ?? DBNull.Value);
        return command;
    }

    private void Execute(string sql, params (string, object?)[] parameters)
    {
        using var command = Command(sql, parameters);
        command.ExecuteNonQuery();
    }

    /// <summary>EXEC name arg, @var OUTPUT, @param = value, ...: arguments are variables or literals.</summary>
    private void Exec(List<Token> t, Dictionary<string, Variable> variables, List<Result> output)
    {
        var nameAt = NameEnd(t, 1);
        var args = new List<Argument>();
        var into = new List<string?>();
        foreach (var arg in Commas(t[(nameAt + 1)..]))
        {
            var named = arg.Count > 2 && arg[0].Kind == TokenKind.Variable && arg[1].Is("=");
            var value = arg[named ? 2 : 0];
            var isOutput = arg[^1].Is("OUTPUT") || arg[^1].Is("OUT");
            args.Add(new Argument(named ? arg[0].Text : null, Literal(arg[(named ? 2 : 0)..(isOutput ? ^1 : ^0)], variables), isOutput));
            into.Add(isOutput && value.Kind == TokenKind.Variable ? value.Text : null);
        }
        foreach (var (index, value) in Call(t[nameAt].Value, args, output))
        {
            if (into[index] is { } variable) variables[variable].Value = value;
        }
    }

    /// <summary>The value of a variable or literal (number, string, NULL).</summary>
    private static object? Literal(List<Token> t, Dictionary<string, Variable> variables)
    {
        var text = TSql.Join(t).Replace(" ", "");
        return t[^1].Kind switch
        {
            TokenKind.Variable => Declared(t[^1].Text, variables).Value,
            TokenKind.String => t[^1].Value,
            TokenKind.Number when text.Contains('.') => double.Parse(text, System.Globalization.CultureInfo.InvariantCulture),
            TokenKind.Number => long.Parse(text),
            _ when t[^1].Is("NULL") => null,
            _ => throw new InvalidOperationException($"Incorrect syntax near '{text}'."),
        };
    }

    private static List<List<Token>> Commas(List<Token> t)
    {
        var parts = new List<List<Token>>();
        var depth = 0;
        foreach (var token in t)
        {
            if (parts.Count == 0 || token.Is(",") && depth == 0) parts.Add([]);
            if (token.Is(",") && depth == 0) continue;
            depth += token.Is("(") ? 1 : token.Is(")") ? -1 : 0;
            parts[^1].Add(token);
        }
        return parts;
    }

    /// <summary>
    /// Calls sp_help or a stored procedure with its arguments (by name, else by position); returns the
    /// values of its OUTPUT parameters by the index of the argument that passed them.
    /// </summary>
    public Dictionary<int, object?> Call(string name, List<Argument> args, List<Result> output)
    {
        if (name.Equals("sp_help", StringComparison.OrdinalIgnoreCase))
        {
            // With no argument the name is empty and the lookup below throws, whereas SQL Server's
            // sp_help with no argument lists the database's objects.
            Help(Convert.ToString(args.FirstOrDefault()?.Value) ?? "", output);
            return [];
        }
        using var command = Command($"SELECT definition FROM {Procedures} WHERE name = @name", [("@name", name)]);
        var definition = command.ExecuteScalar() as string
            ?? throw new InvalidOperationException($"Could not find stored procedure '{name}'.");

        // CREATE PROCEDURE name [(] @a type [= default] [OUTPUT], ... [)] AS statements
        var t = TSql.Tokenize(definition);
        var nameAt = NameEnd(t, 2);
        var body = t.FindIndex(nameAt, x => x.Is("AS"));
        var head = t[(nameAt + 1)..body];
        var declarations = head.Count > 0 && head[0].Is("(") ? Commas(head[1..^1]) : Commas(head);
        var variables = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        var passed = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        for (var position = 0; position < declarations.Count; position++)
        {
            var d = declarations[position];
            var parameter = d[0].Text;
            var fallback = d.FindIndex(x => x.Is("="));
            var arg = args.FindIndex(a => parameter.Equals(a.Name, StringComparison.OrdinalIgnoreCase));
            if (arg < 0 && position < args.Count && args[position].Name is null) arg = position;
            // A parameter with neither an argument nor a default becomes NULL here, whereas SQL
            // Server fails the call for a parameter that was not supplied.
            var value = arg >= 0 ? args[arg].Value : fallback > 0 ? Literal(d[(fallback + 1)..(fallback + 2)], variables) : null;
            variables[parameter] = new Variable(SqlType.Parse(TSql.Join(d[1..])), value);
            // An argument marked OUTPUT for a parameter not declared OUTPUT is quietly not passed
            // back, whereas SQL Server raises an error for it.
            if (arg >= 0 && args[arg].Output && d.Any(x => x.Is("OUTPUT") || x.Is("OUT"))) passed[parameter] = arg;
        }

        foreach (var statement in TSql.Split(t[(body + 1)..])) Statement(statement, variables, output);
        return passed.ToDictionary(p => p.Value, p => variables[p.Key].Value);
    }

    /// <summary>The index of the last part of a possibly qualified name starting at <paramref name="i"/>.</summary>
    private static int NameEnd(List<Token> t, int i)
    {
        while (i + 2 < t.Count && t[i + 1].Is(".")) i += 2;
        return i;
    }

    /// <summary>sp_help of a table: its name; its columns; its identity column.</summary>
    private void Help(string objectName, List<Result> output)
    {
        var table = TSql.Tokenize(objectName).LastOrDefault(x => x.IsName).Value ?? objectName;
        var columns = new List<object?[]>();
        string? identity = null;
        using (var command = Command("SELECT name, type, \"notnull\" FROM pragma_table_info(@table)", [("@table", table)]))
        using (var reader = command.ExecuteReader())
        {
            while (reader.Read())
            {
                var declared = reader.GetString(1);
                var type = SqlType.Parse(declared);
                if (declared.Contains("IDENTITY", StringComparison.OrdinalIgnoreCase)) identity ??= reader.GetString(0);
                var (length, precision, scale) = type.Name switch
                {
                    "decimal" => (type.Precision <= 9 ? 5 : type.Precision <= 19 ? 9 : type.Precision <= 28 ? 13 : 17, $"{type.Precision}", $"{type.Scale}"),
                    "varchar" or "char" or "varbinary" or "binary" => (type.Length, "", ""),
                    "nvarchar" or "nchar" => (type.IsMax ? -1 : type.Length * 2, "", ""),
                    "tinyint" => (1, "3", "0"),
                    "smallint" => (2, "5", "0"),
                    "int" => (4, "10", "0"),
                    "bigint" => (8, "19", "0"),
                    "money" => (8, "19", "4"),
                    "smallmoney" => (4, "10", "4"),
                    "real" => (4, "24", ""),
                    "float" => (8, "53", ""),
                    "bit" => (1, "", ""),
                    "date" => (3, "", ""),
                    "uniqueidentifier" => (16, "", ""),
                    _ => (8, "", ""),
                };
                columns.Add([reader.GetString(0), declared.Split(' ', '(')[0].ToLowerInvariant(), length, precision, scale, reader.GetInt64(2) == 0 ? "yes" : "no"]);
            }
        }
        if (columns.Count == 0)
        {
            throw new InvalidOperationException($"The object '{objectName}' does not exist in database or is invalid for this operation.");
        }
        var name = new SqlType("nvarchar", 128);
        // This first set holds only the name, whereas SQL Server's also has Owner, Type and
        // Created_datetime.
        output.Add(new Result([new Column("Name", name, false)], [[table]], 1));
        // SQL Server's column set also has Computed, TrimTrailingBlanks, FixedLenNullInSource and
        // Collation, and its sp_help returns further sets, such as indexes and constraints, that
        // are not produced here.
        output.Add(new Result(
        [
            new Column("Column_name", name, true), new Column("Type", name, true), new Column("Length", new SqlType("int"), false),
            new Column("Prec", new SqlType("char", 5), true), new Column("Scale", new SqlType("char", 5), true),
            new Column("Nullable", new SqlType("varchar", 35), false),
        ], columns, columns.Count));
        // SQL Server's identity set also has Seed, Increment and Not For Replication beside
        // Identity.
        output.Add(new Result([new Column("Identity", name, true)], [[identity ?? "No identity column defined."]], 1));
    }
}
