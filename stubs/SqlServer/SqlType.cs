// A stand-in for SQL Server that hands every statement to SQLite, for this project's jobs and
// tests: SQL Server types, their TDS TYPE_INFO and value layouts (MS-TDS 2.2.5), both ways.
using System.Globalization;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer;

/// <summary>A SQL Server type such as int, varchar(40) or decimal(19,4); Length -1 is (max).</summary>
internal sealed partial record SqlType(string Name, int Length = 0, byte Precision = 0, byte Scale = 0)
{
    /// <summary>SQL_Latin1_General_CP1_CI_AS, code page 1252.</summary>
    public static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];

    public static readonly Encoding Ansi;

    static SqlType()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        Ansi = Encoding.GetEncoding(1252);
    }

    private static readonly Dictionary<string, int> FixedLengths = new()
    {
        ["tinyint"] = 1, ["smallint"] = 2, ["int"] = 4, ["bigint"] = 8, ["bit"] = 1, ["real"] = 4, ["float"] = 8,
        ["smallmoney"] = 4, ["money"] = 8, ["datetime"] = 8, ["uniqueidentifier"] = 16, ["date"] = 3,
    };

    /// <summary>The fixed-length TDS types, sent for NOT NULL columns (no length byte before a value).</summary>
    private static readonly Dictionary<string, byte> FixedTypes = new()
    {
        ["tinyint"] = 0x30, ["smallint"] = 0x34, ["int"] = 0x38, ["bigint"] = 0x7F, ["bit"] = 0x32, ["real"] = 0x3B,
        ["float"] = 0x3E, ["smallmoney"] = 0x7A, ["money"] = 0x3C, ["datetime"] = 0x3D,
    };

    public bool IsMax => Length == -1;

    private bool IsUnicode => Name is "nvarchar" or "nchar";

    private bool IsText => Name is "varchar" or "char" or "nvarchar" or "nchar";

    private bool IsBinary => Name is "varbinary" or "binary";

    [GeneratedRegex(@"^\s*(\w+)\s*(?:\(\s*(max|\d+)\s*(?:,\s*(\d+)\s*)?\))?", RegexOptions.IgnoreCase)]
    private static partial Regex Declaration();

    /// <summary>A declared type as SQL Server or SQLite spells it ("int IDENTITY", "TEXT", "varchar(13)").</summary>
    public static SqlType Parse(string declared)
    {
        var m = Declaration().Match(declared);
        var name = m.Groups[1].Value.ToLowerInvariant();
        var a = m.Groups[2].Value;
        var size = a.Equals("max", StringComparison.OrdinalIgnoreCase) ? -1 : a.Length > 0 ? int.Parse(a) : 1;
        var scale = m.Groups[3].Success ? byte.Parse(m.Groups[3].Value) : (byte)0;
        // Names SQL Server does not know are not refused here: any name containing "int" becomes
        // bigint, "blob" becomes varbinary(max), "doub" or "floa" becomes float, and anything else
        // becomes nvarchar(max). SQL Server rejects an unknown data type name.
        return name switch
        {
            _ when FixedLengths.ContainsKey(name) => new SqlType(name),
            "decimal" or "numeric" => new SqlType("decimal", 0, (byte)(a.Length > 0 ? size : 18), scale),
            "datetime2" => new SqlType(name, 0, 0, (byte)(a.Length > 0 ? size : 7)),
            "varchar" or "char" or "nvarchar" or "nchar" or "varbinary" or "binary" => new SqlType(name, size),
            "image" => new SqlType("varbinary", -1),
            _ when name.Contains("int") => new SqlType("bigint"),
            _ when name.Contains("blob") => new SqlType("varbinary", -1),
            _ when name.Contains("doub") || name.Contains("floa") => new SqlType("float"),
            _ => new SqlType("nvarchar", -1),
        };
    }

    /// <summary>The type SQL Server would give a column that only has these values.</summary>
    public static SqlType Of(IEnumerable<object?> values)
    {
        var present = values.Where(v => v is not null).ToList();
        // The type comes from the values actually present, so the same expression can come back as
        // int in one result and as bigint or float in another. SQL Server types a result column
        // from its expression alone. A column holding only NULLs becomes nvarchar(max) here, while
        // SQL Server types a bare NULL as int.
        return present switch
        {
            [] => new SqlType("nvarchar", -1),
            _ when present.All(v => v is long l && l is >= int.MinValue and <= int.MaxValue) => new SqlType("int"),
            _ when present.All(v => v is long) => new SqlType("bigint"),
            _ when present.All(v => v is long or double) => new SqlType("float"),
            _ when present.All(v => v is byte[]) => new SqlType("varbinary", -1),
            _ => new SqlType("nvarchar", -1),
        };
    }

    public override string ToString() => Name switch
    {
        "decimal" => $"decimal({Precision},{Scale})",
        "datetime2" => $"datetime2({Scale})",
        _ when IsText || IsBinary => $"{Name}({(IsMax ? "max" : Length)})",
        _ => Name,
    };

    private int DecimalBytes => Precision <= 9 ? 4 : Precision <= 19 ? 8 : Precision <= 28 ? 12 : 16;

    private int TimeBytes => Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5;

    public void WriteInfo(BinaryWriter w, bool nullable = true)
    {
        if (!nullable && FixedTypes.TryGetValue(Name, out var fixedType))
        {
            w.Write(fixedType);
            return;
        }
        switch (Name)
        {
            case "decimal":
                w.Write([(byte)0x6A, (byte)(DecimalBytes + 1), Precision, Scale]);
                break;
            case "datetime2":
                w.Write([(byte)0x2A, Scale]);
                break;
            case "date":
                w.Write((byte)0x28);
                break;
            case var _ when IsText || IsBinary:
                w.Write(Name switch { "varchar" => (byte)0xA7, "char" => (byte)0xAF, "nvarchar" => (byte)0xE7, "nchar" => (byte)0xEF, "varbinary" => (byte)0xA5, _ => (byte)0xAD });
                w.Write((ushort)(IsMax ? 0xFFFF : IsUnicode ? Length * 2 : Length));
                if (IsText) w.Write(Collation);
                break;
            default:
                var tdsType = Name switch
                {
                    "bit" => 0x68, "real" or "float" => 0x6D, "smallmoney" or "money" => 0x6E, "datetime" => 0x6F,
                    "uniqueidentifier" => 0x24, _ => 0x26,
                };
                w.Write([(byte)tdsType, (byte)FixedLengths[Name]]);
                break;
        }
    }

    /// <summary>Writes a value (as SQLite or a client gave it) in this type's TYPE_VARBYTE layout.</summary>
    public void WriteValue(BinaryWriter w, object? value, bool nullable = true)
    {
        if (IsText || IsBinary)
        {
            byte[]? bytes = value is null ? null : IsBinary ? value as byte[] ?? Encoding.UTF8.GetBytes(Text(value))
                : (IsUnicode ? Encoding.Unicode : Ansi).GetBytes(Text(value));
            if (!IsMax)
            {
                w.Write((ushort)(bytes?.Length ?? 0xFFFF));
                if (bytes is not null) w.Write(bytes);
                return;
            }
            w.Write(bytes is null ? ulong.MaxValue : (ulong)bytes.Length);
            if (bytes is null) return;
            if (bytes.Length > 0) { w.Write(bytes.Length); w.Write(bytes); }
            w.Write(0);
            return;
        }
        if (value is null)
        {
            if (!nullable && FixedTypes.ContainsKey(Name)) throw new InvalidOperationException("NULL in a NOT NULL column.");
            w.Write((byte)0);
            return;
        }
        switch (Name)
        {
            case "decimal":
                // Values are scaled in .NET decimal, which holds about 28 to 29 significant
                // digits, fewer than SQL Server's decimal(38).
                var scaled = new BigInteger(decimal.Round(ToDecimal(value) * (decimal)Math.Pow(10, Scale)));
                var magnitude = BigInteger.Abs(scaled).ToByteArray();
                w.Write((byte)(DecimalBytes + 1));
                w.Write((byte)(scaled.Sign < 0 ? 0 : 1));
                w.Write(magnitude.Concat(new byte[DecimalBytes]).Take(DecimalBytes).ToArray());
                return;
            case "datetime2" or "date":
                var time = ToDateTime(value);
                if (Name == "date")
                {
                    w.Write((byte)3);
                }
                else
                {
                    w.Write((byte)(TimeBytes + 3));
                    var units = time.TimeOfDay.Ticks / (long)Math.Pow(10, 7 - Scale);
                    w.Write(BitConverter.GetBytes(units)[..TimeBytes]);
                }
                w.Write(BitConverter.GetBytes((time.Date - DateTime.MinValue).Days)[..3]);
                return;
        }
        var length = FixedLengths[Name];
        if (nullable || !FixedTypes.ContainsKey(Name)) w.Write((byte)length);
        switch (Name)
        {
            case "bit":
                w.Write(ToLong(value) != 0);
                break;
            case "real":
                w.Write((float)ToDouble(value));
                break;
            case "float":
                w.Write(ToDouble(value));
                break;
            case "money" or "smallmoney":
                var money = (long)decimal.Round(ToDecimal(value) * 10000);
                if (length == 8) w.Write((int)(money >> 32));
                w.Write((int)money);
                break;
            case "datetime":
                var at = ToDateTime(value);
                w.Write((at.Date - new DateTime(1900, 1, 1)).Days);
                w.Write((int)Math.Round(at.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond));
                break;
            case "uniqueidentifier":
                w.Write(value is byte[] raw ? raw : Guid.Parse(Text(value)).ToByteArray());
                break;
            default:
                w.Write(BitConverter.GetBytes(ToLong(value))[..length]);
                break;
        }
    }

    /// <summary>Reads an RPC parameter's TYPE_INFO.</summary>
    public static SqlType ReadInfo(BinaryReader r)
    {
        var tdsType = r.ReadByte();
        switch (tdsType)
        {
            case 0x26 or 0x68 or 0x6D or 0x6E or 0x6F or 0x24:
                var length = r.ReadByte();
                // A datetime TYPE_INFO of length 4, which SQL Server takes as smalldatetime, falls
                // to the exception here.
                return new SqlType((tdsType, length) switch
                {
                    (0x26, 1) => "tinyint", (0x26, 2) => "smallint", (0x26, 4) => "int", (0x26, _) => "bigint",
                    (0x68, _) => "bit", (0x6D, 4) => "real", (0x6D, _) => "float", (0x6E, 4) => "smallmoney",
                    (0x6E, _) => "money", (0x6F, 8) => "datetime", (0x24, _) => "uniqueidentifier",
                    _ => throw new NotSupportedException($"TDS type 0x{tdsType:X2} of length {length}"),
                });
            case 0x6A or 0x6C:
                r.ReadByte();
                return new SqlType("decimal", 0, r.ReadByte(), r.ReadByte());
            case 0x2A:
                return new SqlType("datetime2", 0, 0, r.ReadByte());
            case 0x28:
                return new SqlType("date");
            case 0xA7 or 0xAF or 0xE7 or 0xEF or 0xA5 or 0xAD:
                var max = r.ReadUInt16();
                var name = tdsType switch { 0xA7 => "varchar", 0xAF => "char", 0xE7 => "nvarchar", 0xEF => "nchar", 0xA5 => "varbinary", _ => "binary" };
                if (tdsType is not (0xA5 or 0xAD)) r.ReadBytes(5);
                return new SqlType(name, max == 0xFFFF ? -1 : name[0] == 'n' ? max / 2 : max);
            default:
                throw new NotSupportedException($"TDS type 0x{tdsType:X2} is not supported by the stand-in.");
        }
    }

    /// <summary>Reads a parameter value into what SQLite binds: long, double, string, byte[], DateTime or null.</summary>
    public object? ReadValue(BinaryReader r)
    {
        if (IsText || IsBinary)
        {
            byte[]? bytes;
            if (IsMax)
            {
                var total = r.ReadUInt64();
                if (total == ulong.MaxValue) return null;
                var data = new MemoryStream();
                for (var chunk = r.ReadInt32(); chunk > 0; chunk = r.ReadInt32()) data.Write(r.ReadBytes(chunk));
                bytes = data.ToArray();
            }
            else
            {
                var length = r.ReadUInt16();
                bytes = length == 0xFFFF ? null : r.ReadBytes(length);
            }
            return bytes is null || IsBinary ? bytes : (IsUnicode ? Encoding.Unicode : Ansi).GetString(bytes);
        }
        var size = r.ReadByte();
        if (size == 0) return null;
        var b = r.ReadBytes(size);
        switch (Name)
        {
            case "decimal":
                // Decimal and numeric parameters are handed on as double, so digits beyond double
                // precision are rounded. SQL Server keeps the value exact at its declared
                // precision and scale.
                var magnitude = (decimal)new BigInteger(b[1..], isUnsigned: true) / (decimal)Math.Pow(10, Scale);
                return (double)(b[0] == 1 ? magnitude : -magnitude);
            case "datetime2":
                var units = new BigInteger(b[..^3], isUnsigned: true);
                return DateTime.MinValue.AddDays((int)new BigInteger(b[^3..], isUnsigned: true))
                    .AddTicks((long)units * (long)Math.Pow(10, 7 - Scale));
            case "date":
                return DateTime.MinValue.AddDays((int)new BigInteger(b, isUnsigned: true));
            case "datetime":
                return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b))
                    .AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (double)TimeSpan.TicksPerSecond / 300));
            case "uniqueidentifier":
                // A uniqueidentifier parameter is bound as its upper-case text, not as the 16
                // bytes SQL Server holds.
                return new Guid(b).ToString().ToUpperInvariant();
            case "real":
                return (double)BitConverter.ToSingle(b);
            case "float":
                return BitConverter.ToDouble(b);
            case "money" or "smallmoney":
                var money = size == 8 ? ((long)BitConverter.ToInt32(b) << 32) | BitConverter.ToUInt32(b, 4) : BitConverter.ToInt32(b);
                // Money and smallmoney also arrive as double, not as SQL Server's exact
                // four-decimal value.
                return money / 10000.0;
            default:
                return size switch { 1 => b[0], 2 => BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) } + 0L;
        }
    }

    private static string Text(object value) => value switch
    {
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture),
        byte[] b => Encoding.UTF8.GetString(b),
        _ => Convert.ToString(value, CultureInfo.InvariantCulture)!,
    };

    private static long ToLong(object value) => value is string s ? long.Parse(s, CultureInfo.InvariantCulture) : Convert.ToInt64(value, CultureInfo.InvariantCulture);

    private static double ToDouble(object value) => Convert.ToDouble(value, CultureInfo.InvariantCulture);

    private static decimal ToDecimal(object value) => value is double d ? (decimal)d : Convert.ToDecimal(value, CultureInfo.InvariantCulture);

    private static DateTime ToDateTime(object value) => value is DateTime d ? d : DateTime.Parse(Text(value), CultureInfo.InvariantCulture);
}
