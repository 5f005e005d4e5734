/*
 * Derived types are emitted by TypeGen as extending the DataSourceRequest TypeScript type,
 * imported from basePagedRequest.ts.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Attributes;

public class TsDataSourceRequestAttribute : TsCustomBaseAttribute
{
  public TsDataSourceRequestAttribute() : base("DataSourceRequest", "../models/basePagedRequest.ts") { }
}
