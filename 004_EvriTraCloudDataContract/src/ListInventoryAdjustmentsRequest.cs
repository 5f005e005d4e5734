/*
 * Adds nothing to BasePagedRequest. In TypeScript it extends DataSourceRequest from the shared
 * module instead of its C# base.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface, TsIgnoreBase]
[TsCustomBase("DataSourceRequest", "../models/basePagedRequest.ts")]
public class ListInventoryAdjustmentsRequest(
): BasePagedRequest
{
}
