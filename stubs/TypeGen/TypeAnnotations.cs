// Stand-in for TypeGen (not served by any registry here): the marks that the TypeGen tool reads to
// export TypeScript. They carry their values and do nothing else; the tool itself is not run here.
namespace TypeGen.Core.TypeAnnotations;

public class ExportTsInterfaceAttribute : Attribute
{
}

public class ExportTsClassAttribute : Attribute
{
}

public class TsNullAttribute : Attribute
{
}

public class TsOptionalAttribute : Attribute
{
}

public class TsIgnoreAttribute : Attribute
{
}

public class TsIgnoreBaseAttribute : Attribute
{
}

public class TsMemberNameAttribute(string name) : Attribute
{
    public string Name { get; } = name;
}

public class TsCustomBaseAttribute(string @base, string importPath) : Attribute
{
    public string Base { get; } = @base;
    public string ImportPath { get; } = importPath;
}

public enum TsType
{
    String
}

public class TsTypeAttribute(TsType type) : Attribute
{
    public TsType Type { get; } = type;
}
