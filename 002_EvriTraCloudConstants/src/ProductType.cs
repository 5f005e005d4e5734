namespace EvriTra.Cloud.Constants
{
    /// <summary>
    /// Synced as the names Simple, Group or Variant.
    /// </summary>
    public enum ProductType
    {
        Simple = 0,
        Grouped = 1,
        Variant = 2
    }
}
