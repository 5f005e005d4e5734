/*
 * Holds SQL Server statement text as string constants, for a caller to run with named parameters
 * against the stock tables. The two report queries share one join chain. A class row (non-null
 * ClassCode) leads to its family row (same FamilyCode, null ClassCode), then to the dissection and
 * to a MultiShop stock row. Each report first writes a total row count into @TotalItems, then
 * returns one ROW_NUMBER page. The counting and paging halves must therefore keep identical joins
 * and filters, or the total will not match the pages. The search queries cap their result size,
 * and the lookup queries return detail for one item within one shop.
 */
namespace EvriTra.Cloud.Pos.Database.Queries
{
	
	/// <summary>
	/// Holds the query text only; it has no state, and each constant is run on its own.
	/// </summary>
	public static class SqlStockQueryText
	{

		public const string GetAllStockReportQuery = @"
	
	SET @TotalItems = (SELECT COUNT(*) FROM Stock S 

	INNER JOIN StockBarcode SB ON
	ISNULL(SB.Inactive, 0) = 0 AND
	S.StockID = SB.StockID

	INNER JOIN FamilyClass C ON 
	ISNULL(C.Inactive, 0) = 0 AND
	C.FamilyClassID = S.FamilyClassID AND
	C.ClassCode IS NOT NULL

	INNER JOIN FamilyClass F ON
	ISNULL(F.Inactive, 0) = 0 AND
	F.FamilyCode = C.FamilyCode AND
	F.ClassCode IS NULL

	INNER JOIN Dissection D ON 
	ISNULL(D.Inactive, 0) = 0 AND
	D.DissectionID = F.DissectionID

	INNER JOIN MultiShop MS ON
	ISNULL(MS.Inactive, 0) = 0 AND
	MS.Stockid = S.StockID AND
	(SB.ShopID = 0 OR MS.ShopID = SB.ShopID)

	LEFT JOIN Shop SH ON
	SH.ShopID = MS.ShopID

	WHERE
  
	ISNULL(S.Inactive, 0) = 0 OR @IncludeInactive = 1)
 
;WITH GetAllStockCTE AS
(

	SELECT 
		ROW_NUMBER() OVER (ORDER BY RTRIM(LTRIM(S.Description)), SB.Barcode, SH.Description) AS RowNum, 
		S.StockID,
		S.Description,
		S.StockType,
		ISNULL(S.Inactive, 0) AS Inactive,
		SB.Barcode,
		MS.OnHand,
		ISNULL(SH.Description, 'DEFAULT SHOP') AS Shop,
		C.ClassCode,
		C.Description AS ClassDescription,
		F.FamilyCode,
		F.Description AS FamilyDescription,
		D.Code AS DissectionCode,
		D.Description AS Dissection
	FROM Stock S 

	INNER JOIN StockBarcode SB ON
	ISNULL(SB.Inactive, 0) = 0 AND
	S.StockID = SB.StockID

	INNER JOIN FamilyClass C ON 
	ISNULL(C.Inactive, 0) = 0 AND
	C.FamilyClassID = S.FamilyClassID AND
	C.ClassCode IS NOT NULL

	INNER JOIN FamilyClass F ON
	ISNULL(F.Inactive, 0) = 0 AND
	F.FamilyCode = C.FamilyCode AND
	F.ClassCode IS NULL

	INNER JOIN Dissection D ON 
	ISNULL(D.Inactive, 0) = 0 AND
	D.DissectionID = F.DissectionID

	INNER JOIN MultiShop MS ON
	ISNULL(MS.Inactive, 0) = 0 AND
	MS.Stockid = S.StockID AND
	(SB.ShopID = 0 OR MS.ShopID = SB.ShopID)

	LEFT JOIN Shop SH ON
	SH.ShopID = MS.ShopID

	WHERE
  
	ISNULL(S.Inactive, 0) = 0 OR @IncludeInactive = 1
 
)
SELECT 
	*
FROM GetAllStockCTE CTE
WHERE RowNum BETWEEN (@PageNumber - 1) * @PageSize + 1
AND @PageNumber * @PageSize

        ";


		public const string GetAllStockBulkReportQuery = @"

/*	
DECLARE @ShopId INT = 1,
		@IncludeInactive BIT = 0,
		@Description NVARCHAR(40),
		@DissectionId INT = NULL, --= 178,
		@FamilyId INT,
		@ClassId INT,
		@PageNumber INT = 1,
		@PageSize INT = 5000,
		@TotalItems INT 
*/		

			
	SET @TotalItems = (SELECT COUNT(*) FROM Stock S 

	INNER JOIN StockBarcode SB ON
	ISNULL(SB.Inactive, 0) = 0 AND
	S.StockID = SB.StockID

	INNER JOIN FamilyClass C ON 
	ISNULL(C.Inactive, 0) = 0 AND
	C.FamilyClassID = S.FamilyClassID AND
	C.ClassCode IS NOT NULL

	INNER JOIN FamilyClass F ON
	ISNULL(F.Inactive, 0) = 0 AND
	F.FamilyCode = C.FamilyCode AND
	F.ClassCode IS NULL

	INNER JOIN Dissection D ON 
	ISNULL(D.Inactive, 0) = 0 AND
	D.DissectionID = F.DissectionID
	
	INNER JOIN MultiShop MS ON
	ISNULL(MS.Inactive, 0) = 0 AND
	MS.Stockid = S.StockID AND
	MS.ShopID = @ShopId

	LEFT JOIN Shop SH ON
	SH.ShopID = SB.ShopID

	WHERE
  
	(SB.ShopID = 0 OR SB.ShopID = @ShopId) AND
	(@Description IS NULL OR S.Description LIKE '%' + @Description + '%') AND
	(@DissectionId IS NULL OR D.DissectionID = @DissectionId) AND
	(@FamilyId IS NULL OR F.FamilyClassID = @FamilyId) AND
	(@ClassId IS NULL OR C.FamilyClassID = @ClassId) AND
	(ISNULL(S.Inactive, 0) = 0 OR @IncludeInactive = 1))
 

;WITH GetAllStockCTE AS
(

	SELECT 
		ROW_NUMBER() OVER (ORDER BY RTRIM(LTRIM(S.Description)), SB.Barcode, SH.Description) AS RowNum, 
		S.StockID,
		S.Description,
		S.StockType,
		S.PrintLabels,
		ISNULL(S.Inactive, 0) AS Inactive,
		SB.StockBarcodeID,
		SB.Barcode,
		SB.PackPrice,
		MS.OnHand,
		MS.OrderingMethod,
		ISNULL(SH.Description, 'DEFAULT SHOP') AS Shop,
		D.DissectionID AS DissectionId,
		D.Code AS DissectionCode,
		D.Description AS Dissection,
		F.FamilyClassID AS FamilyId,
		F.FamilyCode,
		F.Description AS FamilyDescription,
		C.FamilyClassID AS ClassId,
		C.ClassCode,
		C.Description AS ClassDescription
	FROM Stock S 

	INNER JOIN StockBarcode SB ON
	ISNULL(SB.Inactive, 0) = 0 AND
	S.StockID = SB.StockID

	INNER JOIN FamilyClass C ON 
	ISNULL(C.Inactive, 0) = 0 AND
	C.FamilyClassID = S.FamilyClassID AND
	C.ClassCode IS NOT NULL

	INNER JOIN FamilyClass F ON
	ISNULL(F.Inactive, 0) = 0 AND
	F.FamilyCode = C.FamilyCode AND
	F.ClassCode IS NULL

	INNER JOIN Dissection D ON 
	ISNULL(D.Inactive, 0) = 0 AND
	D.DissectionID = F.DissectionID

	INNER JOIN MultiShop MS ON
	ISNULL(MS.Inactive, 0) = 0 AND
	MS.Stockid = S.StockID AND
	MS.ShopID = @ShopId

	LEFT JOIN Shop SH ON
	SH.ShopID = SB.ShopID
	
	WHERE
	
	(SB.ShopID = 0 OR SB.ShopID = @ShopId) AND
	(@Description IS NULL OR S.Description LIKE '%' + @Description + '%') AND
	(@DissectionId IS NULL OR D.DissectionID = @DissectionId) AND
	(@FamilyId IS NULL OR F.FamilyClassID = @FamilyId) AND
	(@ClassId IS NULL OR C.FamilyClassID = @ClassId) AND
	(ISNULL(S.Inactive, 0) = 0 OR @IncludeInactive = 1)
 
)
SELECT 
	*
FROM GetAllStockCTE CTE
WHERE RowNum BETWEEN (@PageNumber - 1) * @PageSize + 1
AND @PageNumber * @PageSize


        ";


		/// <summary>
		/// Matches text anywhere in an active item's description, or an exact barcode, or an exact
		/// supplier code, and returns at most 1000 rows. Supplier codes are left-joined, so an item
		/// without one can still match on description or barcode. GROUP BY merges identical rows
		/// only, so an item with two barcodes or two supplier codes still returns several rows.
		/// </summary>
		public const string SearchStockByDescOrBarcodeOrSkuQuery = @"

/*DECLARE @Term NVARCHAR(100) = '9300613103541'*/

SELECT 
	TOP 1000
	S.StockID,
	S.Code,
	S.Description,
	SB.Barcode,
	--SB.ShopID,
	SSC.SupplierCode

FROM Stock S

INNER JOIN StockBarcode SB ON
SB.StockID = S.StockID AND
ISNULL(SB.Inactive, 0) = 0

LEFT JOIN StockSupplierCode SSC ON
SSC.StockID = S.StockID AND
ISNULL(SSC.InActive, 0) = 0

WHERE ISNULL(S.Inactive, 0) = 0 AND 
	(S.Description LIKE '%' + @Term + '%' OR SB.Barcode = @Term OR SSC.SupplierCode = @Term)

GROUP BY S.StockID, 
	S.Code, 
	S.Description, 
	SB.Barcode,
	SSC.SupplierCode

ORDER BY S.Description, SB.Barcode, SSC.SupplierCode

";

		/// <summary>
		/// Prefers the shop's own barcode and falls back to the shop-0 default. When the term ends
		/// in 0, a barcode equal to the term without its last digit also matches. For example,
		/// '93000' matches the barcode '9300'. Inactive items are left out. GROUP BY collapses the
		/// join fan-out to one row for each item.
		/// </summary>
		public const string SearchStockByDescOrBarcodeOrSkuQueryV2 = @"

/*
DECLARE @Term NVARCHAR(100) = '9313006022121',
		@ShopId INT = 1		
*/

SELECT 
	TOP 1000
	S.StockID,
	S.Code,
	S.Description
FROM Stock S

LEFT JOIN StockBarcode ShopBarcode ON
ShopBarcode.StockID = S.StockID AND
ShopBarcode.ShopID = @ShopId AND
ISNULL(ShopBarcode.Inactive, 0) = 0

LEFT JOIN StockBarcode DefaultBarcode ON
DefaultBarcode.StockID = S.StockID AND
DefaultBarcode.ShopID = 0 AND
ISNULL(DefaultBarcode.Inactive, 0) = 0

LEFT JOIN StockSupplierCode SSC ON
SSC.StockID = S.StockID AND
ISNULL(SSC.InActive, 0) = 0

WHERE ISNULL(S.Inactive, 0) = 0 
	AND ((ShopBarcode.Barcode = @Term OR DefaultBarcode.Barcode = @Term) OR S.Description LIKE '%' + @Term + '%' OR
		 (@Term LIKE '%0' AND (ShopBarcode.Barcode = SUBSTRING(@Term, 1, LEN(@Term) - 1) OR DefaultBarcode.Barcode = SUBSTRING(@Term, 1, LEN(@Term) - 1))))
	
GROUP BY S.StockID, S.Code, S.Description
ORDER BY S.StockID, S.Description

		";


		public const string SearchStockQuery = @"/*
    DECLARE @Limit INT = 100,
        @Term NVARCHAR(1000) = '9780883968888'
*/

CREATE TABLE #TempStock
(
    StockID INT
);

INSERT INTO #TempStock
SELECT StockID FROM StockBarcode SB 
WHERE ISNULL(SB.Inactive, 0) = 0 AND 
    SB.Barcode = @Term

INSERT INTO #TempStock
SELECT StockID FROM StockSupplierCode SSC 
WHERE ISNULL(SSC.InActive, 0) = 0 AND
    SSC.SupplierCode LIKE '%' + @Term + '%'

INSERT INTO #TempStock 
SELECT StockID FROM Stock S 
WHERE ISNULL(S.Inactive, 0) = 0 AND 
      LEN(S.Description) > 0 AND
      (S.Code LIKE '%' + @Term + '%' OR S.Description LIKE '%' + @Term + '%')

SELECT 
    TOP (@Limit)
    S.StockID,
    S.Code,
    S.Description 
FROM Stock S
WHERE ISNULL(S.Inactive, 0) = 0 AND StockID IN(SELECT DISTINCT StockID from #TempStock)
ORDER BY S.Description, S.StockID 

DROP TABLE #TempStock";

		public const string GetStockByBarcodeQuery = @"/*
DECLARE @Barcode NVARCHAR(100) = '5410133831399'
DECLARE @ShopId INT = 1
*/
SELECT 
	S.StockID,
	S.Code,
	S.Description,
	S.TaxRate,
	S.GSTCategory,
	S.StockType,
	S.PrintLabels,
	Class.FamilyClassID AS ClassID,
	Class.Description AS Class,
	Family.FamilyClassID AS FamilyID,
	Family.Description AS Family,
	D.DissectionID,
	D.Description Dissection,
	SB.StockBarcodeID,
	SB.Barcode,
	SB.ShopId,
	SB.PackPrice,
	SB.PackSize,
	MS.OnHand,
	ISNULL(Shop.Description, 'DEFAULT SHOP') AS ShopName
FROM StockBarcode SB 

INNER JOIN Stock S ON
S.StockID = SB.StockID

INNER JOIN FamilyClass Class ON
Class.FamilyClassID = S.FamilyClassID AND
ISNULL(Class.InActive, 0) = 0

INNER JOIN FamilyClass Family ON
Family.FamilyCode = Class.FamilyCode AND
Family.ClassCode IS NULL AND
ISNULL(Family.InActive, 0) = 0

INNER JOIN MultiShop MS ON
MS.StockID = S.StockId AND
MS.ShopId = @ShopId AND
ISNULL(MS.Inactive, 0) = 0

INNER JOIN Dissection D ON
D.DissectionID = Family.DissectionID

LEFT JOIN Shop Shop ON 
Shop.ShopID = SB.ShopID AND
ISNULL(Shop.Inactive, 0) = 0

WHERE ISNULL(S.Inactive, 0) = 0 AND 
	ISNULL(SB.Inactive, 0) = 0 AND
	SB.Barcode = @Barcode AND
	(@ShopId IS NULL OR Shop.ShopID = @ShopId OR SB.ShopID = 0)
		";

		public const string GetStockByStockIdQuery = @"
SELECT 
	S.StockID,
	S.Code,
	S.Description,
	S.RRP,
	S.TaxRate,
	S.GSTCategory,
	S.StockType,
	S.PrintLabels,
	Class.FamilyClassID AS ClassID,
	Family.FamilyClassID AS FamilyID,
	D.DissectionID,
   ISNULL(MS.OnHand, 0) AS OnHand
FROM Stock S

INNER JOIN FamilyClass Class ON
Class.FamilyClassID = S.FamilyClassID AND
ISNULL(Class.InActive, 0) = 0

INNER JOIN FamilyClass Family ON
Family.FamilyCode = Class.FamilyCode AND
Family.ClassCode IS NULL AND
ISNULL(Family.InActive, 0) = 0

INNER JOIN Dissection D ON
D.DissectionID = Family.DissectionID AND
ISNULL(D.InActive, 0) = 0

INNER JOIN MultiShop MS ON
MS.StockId = S.StockID AND
MS.ShopID = @ShopId

WHERE ISNULL(S.Inactive, 0) = 0 AND S.StockID = @StockID
   	";

		/// <summary>
		/// The {0} placeholder is filled by string formatting with a comma-separated list of
		/// StockIDs. For example, "12,15" gives IN(12,15). At least one ID is needed, because an
		/// empty IN() is not valid T-SQL.
		/// </summary>
		public const string MoveStockToClassQuery = @"
			UPDATE Stock
			SET FamilyClassID = @ClassId
			WHERE StockID IN({0})
		";

		/// <summary>
		/// INSERT ... EXEC requires the temp table's columns to match the stored procedure's result
		/// set in count and compatible types. Any change to either side must be made to both. The
		/// rows are returned with a shop name, which falls back to 'DEFAULT SHOP' when no Shop row
		/// matches the ShopId.
		/// </summary>
		public const string GetLastFiveNonPublicationQuery = @"CREATE TABLE #PersistedStockInvoiceRecvHistory (
    Issue VARCHAR(255),        
    InDate DATETIME NULL,
    InQty INT NULL,
    LastRet INT NULL,
    TotalRet INT NOT NULL,
    SoldAmt INT NULL,
    Delivered INT NOT NULL,
    ShopId INT NOT NULL
);

INSERT INTO #PersistedStockInvoiceRecvHistory
EXEC GetLastFiveNonPublication @StockID, NULL
                       
SELECT psh.*, ISNULL(sh.Description, 'DEFAULT SHOP') AS ShopName FROM #PersistedStockInvoiceRecvHistory psh
LEFT JOIN Shop sh ON sh.ShopID = psh.ShopID

DROP TABLE #PersistedStockInvoiceRecvHistory ";

	}
}
