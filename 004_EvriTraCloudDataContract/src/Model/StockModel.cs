/*
 * Carries one stock item's core record (code, description, price and tax fields, type,
 * classification ids and on-hand count) as an immutable object that TypeGen exports as a
 * TypeScript interface.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model;

[ExportTsInterface]
public class StockModel
{
    public StockModel(int id, string? code, string? description, decimal? rrp, float? gstRate, string? gstCategory,
        string? stockType, string? printLabels, int classId, int familyId, int dissectionId, int onHand)
    {
        Id          = id;
        Code        = code;
        Description = description;
        RRP         = rrp;
        GSTRate     = gstRate;
        GSTCategory = gstCategory;
        StockType   = stockType;
        PrintLabels = printLabels;
        ClassId     = classId;
        FamilyId    = familyId;
        DissectionId = dissectionId;
        OnHand       = onHand;
    }

    public int Id { get; }
    public string? Code { get; }
    public string? Description { get; }
    /// <summary>
    /// TsMemberName fixes the generated TypeScript names as rrp, gstRate and gstCategory, so these
    /// exact keys appear there.
    /// </summary>
    [TsMemberName("rrp")] public decimal? RRP { get; }
    [TsMemberName("gstRate")] public float? GSTRate { get; }
    [TsMemberName("gstCategory")] public string? GSTCategory { get; }
    public string? StockType { get; }
    public string? PrintLabels { get; }
    public int ClassId { get; }
    public int FamilyId { get; }
    public int DissectionId { get; }
    /// <summary>
    /// OnHand is a plain int with no range check, so negative counts pass through.
    /// </summary>
    public int OnHand { get; }
}
