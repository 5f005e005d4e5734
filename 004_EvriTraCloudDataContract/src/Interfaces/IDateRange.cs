/*
 * Describes a span given by two read-only dates, a start and an end.
 */
namespace EvriTra.Cloud.DataContract.Interfaces;

public interface IDateRange
{
  DateTime FromDate { get; }

  DateTime ToDate { get; }
}
