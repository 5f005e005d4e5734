/*
 * Paged user-list request; the TypeScript export ignores the C# base and uses DataSourceRequest
 * instead.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
[TsIgnoreBase, TsCustomBase("DataSourceRequest", "../models/basePagedRequest.ts")]
public class ListUsersRequest : BasePagedRequest
{
}
