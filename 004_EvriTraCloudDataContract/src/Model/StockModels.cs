/*
 * Defines the immutable stock shapes the data contract exchanges: a full listing row, per-shop
 * stock settings, on-hand and price change requests, on-hand report rows, a short lookup item, a
 * detailed barcode row and per-shop barcode pricing. Each type takes its values through a
 * constructor and exposes get-only properties. The classes marked ExportTsInterface are picked up
 * by TypeGen, which generates matching TypeScript interfaces. AllStockModel is the only type here
 * that rejects null arguments. MultiShopModel is the only one that changes values: it turns null
 * counts into zero and reads its ordering method string as an enum through PosEnumHelper.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model
{
    using System;
    using System.Text.Json.Serialization;
    using EvriTra.Cloud.Constants;

    /// <summary>
    /// TypeGen generates a TypeScript interface from this class. Renaming, adding or retyping a
    /// property therefore changes the generated client-side shape as well as the .NET one.
    /// </summary>
    [ExportTsInterface]
    public class AllStockModel
    {
        /// <summary>
        /// Validates all ten string parameters against null before it stores anything. Id and
        /// OnHand are taken unchecked. Compared with AllStockBulkModel, this shape has no price,
        /// print-label, ordering-method or stock-barcode fields, and no ids for the three grouping
        /// levels.
        /// </summary>
        public AllStockModel(
            int id,
            string description,
            string type,
            string barcode,
            int onHand,
            string shop,
            string classCode,
            string classDescription,
            string familyCode,
            string familyDescription,
            string dissectionCode,
            string dissectionDescription)
        {
            // The checks run in parameter order, so the ArgumentNullException names the first null
            // string it finds. Empty strings are accepted.
            if (description == null)
                throw new ArgumentNullException(nameof(description));
            if (type == null)
                throw new ArgumentNullException(nameof(type));
            if (barcode == null)
                throw new ArgumentNullException(nameof(barcode));
            if (shop == null)
                throw new ArgumentNullException(nameof(shop));
            if (classCode == null)
                throw new ArgumentNullException(nameof(classCode));
            if (classDescription == null)
                throw new ArgumentNullException(nameof(classDescription));
            if (familyCode == null)
                throw new ArgumentNullException(nameof(familyCode));
            if (familyDescription == null)
                throw new ArgumentNullException(nameof(familyDescription));
            if (dissectionCode == null)
                throw new ArgumentNullException(nameof(dissectionCode));
            if (dissectionDescription == null)
                throw new ArgumentNullException(nameof(dissectionDescription));

            Id = id;
            Description = description;
            Type = type;
            Barcode = barcode;
            OnHand = onHand;
            Shop = shop;
            ClassCode = classCode;
            ClassDescription = classDescription;
            FamilyCode = familyCode;
            FamilyDescription = familyDescription;
            DissectionCode = dissectionCode;
            DissectionDescription = dissectionDescription;
        }

        public int Id { get; }
        public string Description { get; }
        public string Type { get; }
        public string Barcode { get; }
        public int OnHand { get; }
        public string Shop { get; }
        public string ClassCode { get; }
        public string ClassDescription { get; }
        public string FamilyCode { get; }
        public string FamilyDescription { get; }
        public string DissectionCode { get; }
        public string DissectionDescription { get; }
    }

    /// <summary>
    /// Holds one stock item's settings for one shop, linked through ShopId and StockId, with the
    /// shop's name repeated in Shop.
    /// </summary>
    public class MultiShopModel
    {
        /// <summary>
        /// No argument is validated. The nullable counts and Discountable are collapsed to
        /// defaults, while InstoreCost, AveragePrice, Location, OrderingMethod and Shop are stored
        /// as passed and may be null.
        /// </summary>
        public MultiShopModel(
            int id,
            int shopId,
            int stockId,
            int? onHand,
            int? minimum,
            int? maximum,
            int? focus,
            decimal? instoreCost,
            decimal? averagePrice,
            string location,
            string orderingMethod,
            bool? discountable,
            string shop)
        {
            Id = id;
            ShopId = shopId;
            StockId = stockId;
            // A null count becomes 0 here. For example, onHand = null gives OnHand = 0, so a
            // missing count and a real zero look the same to readers, even though the property
            // type is still int?.
            OnHand = onHand ?? 0;
            Minimum = minimum ?? 0;
            Maximum = maximum ?? 0;
            Focus = focus ?? 0;
            InstoreCost = instoreCost;
            AveragePrice = averagePrice;
            Location = location;
            OrderingMethod = orderingMethod;
            // A null discountable becomes false, so Discountable never reads null on an instance
            // built through this constructor.
            Discountable = discountable ?? false;
            Shop = shop;
        }

        public int Id { get; }
        public int ShopId { get; }
        public int StockId { get; }
        public int? OnHand { get; }
        public int? Minimum { get; }
        public int? Maximum { get; }
        public int? Focus { get; }
        public decimal? InstoreCost { get; }
        public decimal? AveragePrice { get; }
        public string Location { get; }
        public string OrderingMethod { get; }
        /// <summary>
        /// This value is computed on every read from OrderMethodEnum and is not stored. The
        /// serialized text is therefore the enum name PosEnumHelper produces, not the raw
        /// OrderingMethod string. What it yields for a null or unrecognised string depends on
        /// PosEnumHelper.
        /// </summary>
        public string OrderingMethodString => OrderMethodEnum.ToString();
        
        /// <summary>
        /// JsonIgnore keeps the enum itself out of JSON, so only OrderingMethod and
        /// OrderingMethodString are written. Each read parses OrderingMethod again.
        /// </summary>
        [JsonIgnore]
        public OrderMethod OrderMethodEnum => PosEnumHelper.OrderMethodFromString(OrderingMethod);
        
        public bool? Discountable { get; }
        public string Shop { get; }
    }

    /// <summary>
    /// Describes a request to set one stock item's on-hand count to NewQuantity, identified by both
    /// StockId and Barcode. Nothing is validated, so a null barcode or a negative quantity is
    /// stored.
    /// </summary>
    public class OnHandChangeModel
    {
        public OnHandChangeModel(int stockId, string barcode, int newQuantity)
        {
            StockId = stockId;
            Barcode = barcode;
            NewQuantity = newQuantity;
        }

        public int StockId { get; }
        public string Barcode { get; }
        public int NewQuantity { get; }
    }

    /// <summary>
    /// Holds one on-hand report row. OnHand is decimal here, not int as in the listing models, so
    /// fractional quantities can be carried.
    /// </summary>
    public class OnHandQuantityModel
    {
        public OnHandQuantityModel(string description, string barcode, string supplierCode, decimal onHand)
        {
            Description = description;
            Barcode = barcode;
            SupplierCode = supplierCode;
            OnHand = onHand;
        }

        public string Description { get; }
        public string Barcode { get; }
        public string SupplierCode { get; }
        public decimal OnHand { get; }
    }

    /// <summary>
    /// Describes a new price for one stock barcode. IsImmediate is only stored here; how it is
    /// acted on is decided by whoever consumes the model.
    /// </summary>
    public class PriceChangeModel
    {
        public PriceChangeModel(int stockId, int stockBarcodeId, string barcode, decimal newPrice, bool isImmediate)
        {
            StockId = stockId;
            StockBarcodeId = stockBarcodeId;
            Barcode = barcode;
            NewPrice = newPrice;
            IsImmediate = isImmediate;
        }

        public int StockId { get; }
        public int StockBarcodeId { get; }
        public string Barcode { get; }
        public decimal NewPrice { get; }
        public bool IsImmediate { get; }
    }

    /// <summary>
    /// TypeGen exports this class to TypeScript. Its properties are the lookup fields a client sees
    /// for a quick stock pick.
    /// </summary>
    [ExportTsInterface]
    public class QuickStockModel
    {
        /// <summary>
        /// Both shorter constructors chain to the five-argument one and pass null for what they
        /// omit. This one leaves both Barcode and Sku null.
        /// </summary>
        public QuickStockModel(int id, string code, string description)
            : this(id, code, description, null, null)
        {
        }

        /// <summary>
        /// Leaves only Sku null.
        /// </summary>
        public QuickStockModel(int id, string code, string description, string barcode)
            : this(id, code, description, barcode, null)
        {
        }

        /// <summary>
        /// With three public constructors and no parameterless one, System.Text.Json needs this
        /// attribute to choose which constructor to call when deserializing. It matches JSON
        /// property names to these parameter names, so renaming a parameter without renaming its
        /// property breaks reading that value.
        /// </summary>
        [JsonConstructor]
        public QuickStockModel(int id, string code, string description, string barcode, string sku)
        {
            Id = id;
            Code = code;
            Description = description;
            Barcode = barcode;
            Sku = sku;
        }

        public int Id { get; }
        public string Code { get; }
        public string Description { get; }
        public string Barcode { get; }
        public string Sku { get; }
    }

    /// <summary>
    /// Holds a flattened row that joins a stock item with its tax and type enums, its class, family
    /// and dissection names, one barcode and that barcode's shop, pack size, on-hand count and pack
    /// price.
    /// </summary>
    public class StockBarcodeDetailedModel
    {
        public StockBarcodeDetailedModel(
            int stockId,
            string code,
            string description,
            float taxRate,
            GSTCategory gstCategory,
            StockType stockType,
            LabelType labelType,
            int classId,
            string @class,
            int familyId,
            string family,
            int dissectionId,
            string dissection,
            int stockBarcodeId,
            string barcode,
            int shopId,
            int packSize,
            int onHand,
            decimal? packPrice,
            string shopName)
        {
            StockId = stockId;
            Code = code;
            Description = description;
            TaxRate = taxRate;
            GSTCategory = gstCategory;
            StockType = stockType;
            LabelType = labelType;
            ClassId = classId;
            Class = @class;
            FamilyId = familyId;
            Family = family;
            DissectionId = dissectionId;
            Dissection = dissection;
            StockBarcodeId = stockBarcodeId;
            Barcode = barcode;
            ShopId = shopId;
            PackSize = packSize;
            OnHand = onHand;
            PackPrice = packPrice;
            ShopName = shopName;
        }

        public int StockId { get; }
        public string Code { get; }
        public string Description { get; }
        public float TaxRate { get; }
        public GSTCategory GSTCategory { get; }
        public StockType StockType { get; }
        public LabelType LabelType { get; }
        public int ClassId { get; }
        public string Class { get; }
        public int FamilyId { get; }
        public string Family { get; }
        public int DissectionId { get; }
        public string Dissection { get; }
        public int StockBarcodeId { get; }
        public string Barcode { get; }
        public int ShopId { get; }
        public int PackSize { get; }
        public int OnHand { get; }
        public decimal? PackPrice { get; }
        public string ShopName { get; }
    }

    /// <summary>
    /// TypeGen exports this class. Its Shop property is a nested PosShopModel, so that type's shape
    /// is part of this contract too.
    /// </summary>
    [ExportTsInterface]
    public class StockBarcodeModel
    {
        /// <summary>
        /// Holds a barcode's pack price together with an optional sale price and an optional
        /// business price, each with a nullable from and to date. The constructor does not compare
        /// the dates, so SaleDateFrom can be later than SaleDateTo. The shop object is stored as
        /// passed.
        /// </summary>
        public StockBarcodeModel(
            int id,
            int stockId,
            string barcode,
            int packSize,
            decimal? packPrice,
            decimal? salePrice,
            DateTime? saleDateFrom,
            DateTime? saleDateTo,
            decimal? businessPrice,
            DateTime? saleBusinessDateFrom,
            DateTime? saleBusinessDateTo,
            PosShopModel shop)
        {
            Id = id;
            StockId = stockId;
            Barcode = barcode;
            PackSize = packSize;
            PackPrice = packPrice;
            SalePrice = salePrice;
            SaleDateFrom = saleDateFrom;
            SaleDateTo = saleDateTo;
            BusinessPrice = businessPrice;
            SaleBusinessDateFrom = saleBusinessDateFrom;
            SaleBusinessDateTo = saleBusinessDateTo;
            Shop = shop;
        }

        public int Id { get; }
        public int StockId { get; }
        public string Barcode { get; }
        public int PackSize { get; }
        public decimal? PackPrice { get; }
        public decimal? SalePrice { get; }
        public DateTime? SaleDateFrom { get; }
        public DateTime? SaleDateTo { get; }
        public decimal? BusinessPrice { get; }
        public DateTime? SaleBusinessDateFrom { get; }
        public DateTime? SaleBusinessDateTo { get; }
        public PosShopModel Shop { get; }
    }
}
