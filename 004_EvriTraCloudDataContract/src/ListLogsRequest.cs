/*
 * Declares nothing beyond BasePagedRequest. The generated TypeScript instead extends
 * DataSourceRequest from the paged request module.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface, TsIgnoreBase]
[TsCustomBase("DataSourceRequest", "../models/basePagedRequest.ts")]
public class ListLogsRequest(
): BasePagedRequest
{
}
