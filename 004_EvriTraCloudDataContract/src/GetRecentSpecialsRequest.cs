/*
 * An empty request type with no properties and no base class.
 */
namespace EvriTra.Cloud.DataContract;

public class GetRecentSpecialsRequest
{
}
