/*
 * Holds a single top dissection sales model rather than a list, which is set once through the
 * constructor.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetTopSalesByDissectionForTodayResponse : BaseResponse
{
    public GetTopSalesByDissectionForTodayResponse(TopSalesByDissectionModel topDissection)
    {
        TopDissection = topDissection;
    }

    public TopSalesByDissectionModel TopDissection { get; }
}
