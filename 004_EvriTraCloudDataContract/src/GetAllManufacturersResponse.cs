/*
 * Wraps the manufacturer list in a BaseResponse; the list is kept as the caller's instance and is
 * not copied.
 */
using System.Collections.Generic;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetAllManufacturersResponse : BaseResponse
{
    public GetAllManufacturersResponse(IList<ManufacturerModel> manufacturers)
    {
        Manufacturers = manufacturers;
    }

    public IList<ManufacturerModel> Manufacturers { get; }
}
