namespace EvriTra.Cloud.Constants
{
    /// <summary>
    /// Stored as a single letter through PosEnumHelper.GSTFromEnum.
    /// </summary>
    public enum GSTCategory
    {
        Normal = 0,
        Free = 1,
        Input = 2,
        Exempt = 3
    }
}
