/*
 * Returns all integration models as a BaseListResponse, passing null as the base constructor's
 * second argument; TypeGen exports the class to TypeScript.
 */
using System.Collections.Generic;
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model.Integration;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class ListIntegrationsResponse : BaseListResponse<IntegrationModel>
{
    public ListIntegrationsResponse(IList<IntegrationModel> data) : base(data, null)
    {

    }
}
