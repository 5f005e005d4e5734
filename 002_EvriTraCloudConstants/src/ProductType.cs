namespace EvriTra.Cloud.Constants
{
    /// <summary>
    /// Synced as the names Simple, Group or Variant; Grouped is read back from "Group" or "Grouped".
    /// </summary>
    public enum ProductType
    {
        Simple = 0,
        Grouped = 1,
        Variant = 2
    }
}
