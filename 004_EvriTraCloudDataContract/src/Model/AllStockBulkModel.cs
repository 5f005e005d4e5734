/*
 * Holds one stock item row for a bulk listing: its barcode, price, on-hand count and shop, plus
 * three grouping levels (dissection, family and class), each given as an id, a code and a
 * description. The constructor rejects a null value for each of its twelve string parameters
 * before it assigns anything, so a built instance never holds a null string. Numbers are stored
 * exactly as passed. Every property is get-only and set only in the constructor, so an instance
 * cannot change after it is built.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    using System;

    public class AllStockBulkModel
    {
        /// <summary>
        /// Takes every value positionally, so callers must pass arguments in this exact order.
        /// Swapping two adjacent string parameters of the same type, such as a code and its
        /// description, still compiles. The int and decimal values are not range-checked: a
        /// negative OnHand or a zero Price is stored as given.
        /// </summary>
        public AllStockBulkModel(
            int id,
            string description,
            string type,
            string printLabels,
            int stockBarcodeId,
            string barcode,
            decimal price,
            int onHand,
            string orderingMethod,
            string shop,
            int dissectionId,
            string dissectionCode,
            string dissectionDescription,
            int familyId,
            string familyCode,
            string familyDescription,
            int classId,
            string classCode,
            string classDescription)
        {
            // The null checks come before any assignment and run in this order, so the exception
            // names the first null parameter in this sequence. An empty string passes every check.
            if (description == null)
                throw new ArgumentNullException(nameof(description));
            if (type == null)
                throw new ArgumentNullException(nameof(type));
            if (printLabels == null)
                throw new ArgumentNullException(nameof(printLabels));
            if (barcode == null)
                throw new ArgumentNullException(nameof(barcode));
            if (orderingMethod == null)
                throw new ArgumentNullException(nameof(orderingMethod));
            if (shop == null)
                throw new ArgumentNullException(nameof(shop));
            if (dissectionCode == null)
                throw new ArgumentNullException(nameof(dissectionCode));
            if (dissectionDescription == null)
                throw new ArgumentNullException(nameof(dissectionDescription));
            if (familyCode == null)
                throw new ArgumentNullException(nameof(familyCode));
            if (familyDescription == null)
                throw new ArgumentNullException(nameof(familyDescription));
            if (classCode == null)
                throw new ArgumentNullException(nameof(classCode));
            if (classDescription == null)
                throw new ArgumentNullException(nameof(classDescription));

            // The parameters map one-to-one onto the same-named properties with no conversion or
            // trimming.
            Id = id;
            Description = description;
            Type = type;
            PrintLabels = printLabels;
            StockBarcodeId = stockBarcodeId;
            Barcode = barcode;
            Price = price;
            OnHand = onHand;
            OrderingMethod = orderingMethod;
            Shop = shop;
            DissectionId = dissectionId;
            DissectionCode = dissectionCode;
            DissectionDescription = dissectionDescription;
            FamilyId = familyId;
            FamilyCode = familyCode;
            FamilyDescription = familyDescription;
            ClassId = classId;
            ClassCode = classCode;
            ClassDescription = classDescription;
        }

        /// <summary>
        /// Each grouping level is exposed as an id, a code and a description property, so a
        /// consumer can group rows by id and show the code or description without another lookup.
        /// </summary>
        public int Id { get; }
        public string Description { get; }
        public string Type { get; }
        public string PrintLabels { get; }
        public int StockBarcodeId { get; }
        public string Barcode { get; }
        public decimal Price { get; }
        public int OnHand { get; }
        public string OrderingMethod { get; }
        public string Shop { get; }
        public int DissectionId { get; }
        public string DissectionCode { get; }
        public string DissectionDescription { get; }
        public int FamilyId { get; }
        public string FamilyCode { get; }
        public string FamilyDescription { get; }
        public int ClassId { get; }
        public string ClassCode { get; }
        public string ClassDescription { get; }
    }
}
