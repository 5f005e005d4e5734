/*
 * Request for staff sales by dissection over a date range, exposed through IDateRange, with a flag
 * for showing GST. It carries no shop id.
 */
using System;
using EvriTra.Cloud.DataContract.Interfaces;

namespace EvriTra.Cloud.DataContract;

public class GetStaffSalesByDissectionRequest : BaseRequest, IDateRange
{
	public GetStaffSalesByDissectionRequest(DateTime fromDate, DateTime toDate, bool showGST)
	{
		FromDate = fromDate;
		ToDate = toDate;
		ShowGST = showGST;
	}

	public DateTime FromDate { get; }

	public DateTime ToDate { get; }

	public bool ShowGST { get; }
}
