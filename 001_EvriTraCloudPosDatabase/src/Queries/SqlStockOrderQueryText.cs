/*
 * Holds SQL Server batches for stock purchase orders that capture stored procedure results into
 * session temp tables with INSERT ... EXEC, join those rows to Creditor or to each other, and drop
 * the temp tables before the batch ends. One batch searches for stock that can be added to an
 * order, one reads a single order header with its creditor and manufacturer names, and one pages
 * through order headers with a total count. INSERT ... EXEC maps columns by position, so each temp
 * table's column list must keep the order and types of the procedure's output.
 */
namespace EvriTra.Cloud.Pos.Database.Queries
{
    /// <summary>
    /// Callers bind the parameters named in each batch's leading block comment. None of those
    /// parameters is declared in the live batch, so every one of them must be supplied.
    /// </summary>
    public static class SqlStockOrderQueryText
    {
        public const string SearchForStockQuery = @"
/*
DECLARE
@Value						NVARCHAR(MAX) = 'blac', --'BM261805',
@PurchaseOrderHeaderId		INT = 50,
@ShopId						INT = 1,
@CreditorId					INT = 63,
@ManufacturerId				INT = NULL
*/

SET NOCOUNT ON

CREATE TABLE #TempPurchaseOrderUsedStockTable (
	StockID INT
)

CREATE TABLE #TempStockSettlementCostTable (
	StockID INT,
	SettlementCost MONEY
)

CREATE TABLE #TempStockPricesTable (
	StockBarcodeID INT,
	StockID INT,
	Barcode VARCHAR(16),
	PackSize MONEY,
	PackPrice MONEY,
	SalePrice MONEY,
	BusinessPrice MONEY,
	BarCodePrice3 MONEY,
	BusinessSalePrice MONEY,
	SaleDateFrom DATETIME,
	SaleDateTo DATETIME,
	SaleBusinessDateFrom DATETIME,
	SaleBusinessDateTo DATETIME,
	ShopID INT,
	StockName VARCHAR(40),
	StockCode VARCHAR(8),
	RRP MONEY,
	TaxRate REAL,
	AveragePrice MONEY,
	GSTCategory VARCHAR(1),
	StockType VARCHAR(1),
	StockSupplierCodeID INT,
	CreditorID INT,
	SupplierCode VARCHAR(15),
	WholesalePrice MONEY,
	DefaultArrivalSize MONEY,
	DateLastReceived DATETIME,
	InStoreCost MONEY,
	DissectionID INT,
	CreditorName VARCHAR(40),
	ManufactureID INT,
	ManufacturerProductCode VARCHAR(15),
	ManufName VARCHAR(40),
	ManufacturerCode VARCHAR(4),
	Price3 MONEY,
	DefSalePrice MONEY,
	DefBusinessPrice MONEY,
	DefSaleBusinessPrice MONEY,
	DefSaleDateFrom DATETIME,
	DefSaleDateTo DATETIME,
	DefSaleBusinessDateFrom DATETIME,
	DefSaleBusinessDateTo DATETIME,
	CreditorTransactionDetailID INT,
	Discountable BIT,
	WET MONEY
)

CREATE TABLE #TempSearchByDescriptionTable (
	Description VARCHAR(40),
	StockId INT,
	Code VARCHAR(8),
	FamilyClassID INT,
	TaxRate REAL,
	AveragePrice MONEY,
	RRP MONEY,
	StockType VARCHAR(1),
	GSTCategory VARCHAR(1),
	DissectionID INT,
	InStoreCost MONEY,
	OnHand MONEY,
	StockSupplierCodeID INT,
	SupplierCode VARCHAR(15),
	WholeSalePrice MONEY,
	DefaultArrivalSize MONEY,
	CostForUnits1 MONEY,
	CostUnits1 INT,
	CostForUnits2 MONEY,
	CostUnits2 INT,
	CostForUnits3 MONEY,
	CostUnits3 INT,
	CostForUnits4 MONEY,
	CostUnits4 INT,
	CostForUnits5 MONEY,
	CostUnits5 INT,
	CostForUnits6 MONEY,
	CostUnits6 INT,
	CostForUnits7 MONEY,
	CostUnits7 INT,
	MinimumOrderQuantity MONEY,
	BulkBuyDiscountQuantity INT,
	BulkBuyDiscount MONEY,
	Discontinued INT
)

CREATE TABLE #TempSearchBySupplierTable (
	Description VARCHAR(40),
	StockID INT,
	Supplier VARCHAR(4),
	CreditorID INT,
	DissectionID INT,
	Code VARCHAR(8),
	GSTCategory VARCHAR(1),
	TaxRate REAL,
	InStoreCost MONEY,
	OnHand MONEY,
	StockSupplierCodeID INT,
	SupplierCode VARCHAR(15),
	WholeSalePrice MONEY,
	DefaultArrivalSize MONEY,
	CostForUnits1 MONEY,
	CostUnits1 INT,
	CostForUnits2 MONEY,
	CostUnits2 INT,
	CostForUnits3 MONEY,
	CostUnits3 INT,
	CostForUnits4 MONEY,
	CostUnits4 INT,
	CostForUnits5 MONEY,
	CostUnits5 INT,
	CostForUnits6 MONEY,
	CostUnits6 INT,
	CostForUnits7 MONEY,
	CostUnits7 INT,
	MinimumOrderQuantity MONEY,
	BulkBuyDiscountQuantity INT,
	BulkBuyDiscount MONEY,
	Discontinued INT
)

INSERT INTO #TempPurchaseOrderUsedStockTable
SELECT StockID FROM PurchaseOrderDetail WHERE PurchaseOrderHeaderID = @PurchaseOrderHeaderId

INSERT INTO #TempSearchBySupplierTable
EXEC GetStockBySuppCode @Value, 0, @ShopId, @CreditorId, @ManufacturerId

INSERT INTO #TempSearchByDescriptionTable
EXEC GetStockByDescription @Value, 0, @ShopId, @CreditorId, @ManufacturerId

DECLARE @StockId INT,
		@PackBuySize INT

DECLARE my_cursor CURSOR FOR
    SELECT StockID, DefaultArrivalSize FROM #TempSearchBySupplierTable UNION
	SELECT StockID, DefaultArrivalSize FROM #TempSearchByDescriptionTable

OPEN my_cursor

FETCH NEXT FROM my_cursor INTO @StockId, @PackBuySize

WHILE @@FETCH_STATUS = 0
BEGIN
	
    INSERT INTO #TempStockPricesTable
	EXEC GetStockPrices @StockID, NULL, @ShopId, @CreditorId, NULL, @ShopId, NULL, @PackBuySize

	DECLARE @SettlementCost MONEY
	EXEC StockReceived_SettlementCost @CreditorId, @StockID, @ShopId, @SettlementCost OUTPUT

	INSERT INTO #TempStockSettlementCostTable
	VALUES (@StockId, ISNULL(@SettlementCost, 0))

    FETCH NEXT FROM my_cursor INTO @StockId, @PackBuySize
END

CLOSE my_cursor
DEALLOCATE my_cursor


SELECT 
	SearchQuery.*,
	SPT.StockBarcodeID,
	SPT.PackPrice,
	SPT.PackSize AS PackSellSize,
	SPT.TaxRate,
	SPT.GSTCategory,
	SSCT.SettlementCost
FROM (
	SELECT 
		StockID,
		Code,
		Description,
		WholeSalePrice,
		InStoreCost,
		OnHand,
		DefaultArrivalSize AS PackBuySize,
		SupplierCode,
		StockSupplierCodeID
	FROM #TempSearchBySupplierTable 
		UNION
	SELECT 
		StockID,
		Code,
		Description,
		WholeSalePrice,
		InStoreCost,
		OnHand,
		DefaultArrivalSize AS PackBuySize,
		SupplierCode,
		StockSupplierCodeID
	FROM #TempSearchByDescriptionTable
) SearchQuery

INNER JOIN #TempStockPricesTable SPT ON
SPT.StockID = SearchQuery.StockID

INNER JOIN #TempStockSettlementCostTable SSCT ON
SSCT.StockID = SearchQuery.StockID

WHERE SearchQuery.StockID NOT IN(SELECT StockID FROM #TempPurchaseOrderUsedStockTable)

DROP TABLE #TempSearchBySupplierTable
DROP TABLE #TempSearchByDescriptionTable
DROP TABLE #TempStockPricesTable
DROP TABLE #TempStockSettlementCostTable
DROP TABLE #TempPurchaseOrderUsedStockTable
SET NOCOUNT OFF

		";

		public const string GetStockOrderHeaderQuery = @"

/*
	DECLARE
		@ShopId INT = 1,
		@PurchaseOrderHeaderID INT = 50

*/

CREATE TABLE #TempOrderHeader (
	PurchaseOrderHeaderID INT,
	CreditorID INT,
	ManufactureID INT,
	StaffID INT,
	PurchaseOrderCreatedDT DATETIME,
	ExpectedDeliveryDT DATETIME,
	Note VARCHAR(100),
	TotalCost MONEY,
	CreditorTransactionHeaderID INT,
	HistorySalesFromDT DATETIME,
	HistorySalesToDT DATETIME,
	OrderPeriod INT,
	ShopID INT,
	OrderReference VARCHAR(20),
	BulkOrder VARCHAR(1),
	TotalRebate MONEY,
	TotalDiscount MONEY,
	CreditorContactID INT,
	TransactionType VARCHAR(1),
	Converted BIT,
	BackorderPOHID INT,
	AltSupplierPOHID INT,
	Reconciled BIT,
	LastPurchaseOrderTransHistoryID INT,
	OrigPurchaseOrderHeaderID INT,
	InvoiceEDICreated BIT,
	InvoiceDT DATETIME,
	InvoiceReference VARCHAR(20),
	InvoiceTotalNormalInclGST MONEY,
	InvoiceTotalNormalExclGST MONEY,
	InvoiceTotalNormalTaxed MONEY,
	InvoiceTotalNormalNotTaxed MONEY,
	InvoiceTotalSettlementCreditInclGST MONEY,
	InvoiceTotalSettlementCreditExclGST MONEY,
	InvoiceTotalSettlementCreditTaxed MONEY,
	InvoiceTotalSettlementCreditNotTaxed MONEY,
	InvoicePaymentDueDT DATETIME,
	InvoiceGSTPaymentDueDT DATETIME,
	InvoiceSettlementCreditExpiresDT DATETIME,
	WarehouseID INT,
	PurchaseOrderGrandHeaderID INT,
	rowguid UNIQUEIDENTIFIER,
	PerValue INT,
	OrderType VARCHAR(2),
	InvoiceType VARCHAR(1),
	OrderTypeID UNIQUEIDENTIFIER,
	CreditorEDIAccountID UNIQUEIDENTIFIER,
	AvailableInEDI BIT,
	Inactive BIT,
	WHouseTransfers BIT,
	ShopCriterion INT,
	SupplierCriterion INT,
	OrderShops VARCHAR(300),
	NewVersion BIT,
	PromotionCode VARCHAR(20),
	CustomerTransactionHeaderID INT,
	Supplier VARCHAR(4)
)

INSERT INTO #TempOrderHeader 
EXEC StockOrder_GetOrderHeader @PurchaseOrderHeaderID, @ShopId, NULL, NULL, NULL, 0, 0
	
SELECT 
	OH.*,
	C.Code AS CreditorCode,
	C.Name AS CreditorName,
	M.Code AS ManufactureCode,
	M.Name AS ManufactureName
FROM #TempOrderHeader OH

INNER JOIN Creditor C ON 
C.CreditorID = OH.CreditorID

LEFT JOIN Creditor M ON
M.CreditorID = OH.ManufactureID

DROP TABLE #TempOrderHeader

		";

        public const string GetAllStockHeadersQuery = @"
/*
DECLARE @ShopId INT = 1,
		@PageNumber INT = 1,
		@PageSize INT = 10,
		@TotalItems INT,
		@FilterBy INT = 0
*/

CREATE TABLE #TempOrderHeader (
	PurchaseOrderHeaderID INT,
	CreditorID INT,
	ManufactureID INT,
	StaffID INT,
	PurchaseOrderCreatedDT DATETIME,
	ExpectedDeliveryDT DATETIME,
	Note VARCHAR(100),
	TotalCost MONEY,
	CreditorTransactionHeaderID INT,
	HistorySalesFromDT DATETIME,
	HistorySalesToDT DATETIME,
	OrderPeriod INT,
	ShopID INT,
	OrderReference VARCHAR(20),
	BulkOrder VARCHAR(1),
	TotalRebate MONEY,
	TotalDiscount MONEY,
	CreditorContactID INT,
	TransactionType VARCHAR(1),
	Converted BIT,
	BackorderPOHID INT,
	AltSupplierPOHID INT,
	Reconciled BIT,
	LastPurchaseOrderTransHistoryID INT,
	OrigPurchaseOrderHeaderID INT,
	InvoiceEDICreated BIT,
	InvoiceDT DATETIME,
	InvoiceReference VARCHAR(20),
	InvoiceTotalNormalInclGST MONEY,
	InvoiceTotalNormalExclGST MONEY,
	InvoiceTotalNormalTaxed MONEY,
	InvoiceTotalNormalNotTaxed MONEY,
	InvoiceTotalSettlementCreditInclGST MONEY,
	InvoiceTotalSettlementCreditExclGST MONEY,
	InvoiceTotalSettlementCreditTaxed MONEY,
	InvoiceTotalSettlementCreditNotTaxed MONEY,
	InvoicePaymentDueDT DATETIME,
	InvoiceGSTPaymentDueDT DATETIME,
	InvoiceSettlementCreditExpiresDT DATETIME,
	WarehouseID INT,
	PurchaseOrderGrandHeaderID INT,
	rowguid UNIQUEIDENTIFIER,
	PerValue INT,
	OrderType VARCHAR(2),
	InvoiceType VARCHAR(1),
	OrderTypeID UNIQUEIDENTIFIER,
	CreditorEDIAccountID UNIQUEIDENTIFIER,
	AvailableInEDI BIT,
	Inactive BIT,
	WHouseTransfers BIT,
	ShopCriterion INT,
	SupplierCriterion INT,
	OrderShops VARCHAR(300),
	NewVersion BIT,
	PromotionCode VARCHAR(20),
	CustomerTransactionHeaderID INT,
	Supplier VARCHAR(4)
)


INSERT INTO #TempOrderHeader 
EXEC StockOrder_GetOrderHeader NULL, @ShopId, NULL, NULL, NULL, @FilterBy, 0

SET @TotalItems = (SELECT COUNT(*) FROM #TempOrderHeader OH INNER JOIN Creditor C ON C.CreditorID = OH.CreditorID)

;WITH GetAllStockOrderHeadersCTE AS
(

	SELECT 
		ROW_NUMBER() OVER (ORDER BY OH.PurchaseOrderCreatedDT DESC) AS RowNum,
		OH.*,
		C.Code AS CreditorCode,
		C.Name AS CreditorName,
		M.Code AS ManufactureCode,
		M.Name AS ManufactureName
	FROM #TempOrderHeader OH

	INNER JOIN Creditor C ON 
	C.CreditorID = OH.CreditorID

	LEFT JOIN Creditor M ON
	M.CreditorID = OH.ManufactureID

)
SELECT 
	*
FROM GetAllStockOrderHeadersCTE CTE
WHERE RowNum BETWEEN (@PageNumber - 1) * @PageSize + 1
AND @PageNumber * @PageSize

DROP TABLE #TempOrderHeader


        ";
	}
}
