/*
 * Holds the text of one paged stock-take query, run with named parameters.
 */
namespace EvriTra.Cloud.Pos.Database.Queries
{
	/// <summary>
	/// Holds stock-take query text only; it has no state.
	/// </summary>
	public static class SqlStockTakeQueryText
	{
		public const string GetAllStockTakeQuery = @"
/*
DECLARE 
	@PageNumber INT = 1,
	@PageSize INT = 5,
	@ShopId INT = 1,
	@Total INT
*/


SET @Total = (
	SELECT 
		COUNT(*)
	FROM StockTakeHeader STH

	INNER JOIN Staff S ON
	S.StaffID = STH.StaffID

	INNER JOIN Shop SH ON
	SH.ShopID = STH.ShopID

	WHERE STH.ShopID = @ShopID AND ISNULL(STH.Inactive, 0) = 0 AND
		  (@IncludeFinalised = 1 OR STH.FinalisedDT IS NULL)
)

--PRINT @Total

;WITH GetAllStockTakes AS
(	
	
	SELECT 
		ROW_NUMBER() OVER (ORDER BY TransactionDT DESC) AS RowNum,
		STH.*,
		S.Description AS StaffName,
		SH.Description AS ShopName,
		D.Description AS Dissection,
		ISNULL(F.Description, AF.Description) AS Family,
		CL.Description AS Class,
		C.Description AS Creditor
	FROM StockTakeHeader STH

	INNER JOIN Staff S ON
	S.StaffID = STH.StaffID

	INNER JOIN Shop SH ON
	SH.ShopID = STH.ShopID

	LEFT JOIN Dissection D ON
	D.DissectionID = STH.RestrictToDissectionID

	LEFT JOIN FamilyClass F ON
	F.FamilyClassID = STH.RestrictToFamilyClassID AND
	F.ClassCode IS NULL

	LEFT JOIN FamilyClass CL ON
	CL.FamilyClassID = STH.RestrictToFamilyClassID AND
	CL.ClassCode IS NOT NULL

	LEFT JOIN FamilyClass AF ON
	AF.FamilyCode = CL.FamilyCode AND
	AF.ClassCode IS NULL
	
	LEFT JOIN Creditor C ON
	C.CreditorID = STH.RestrictToCreditorID

	WHERE STH.ShopID = @ShopID AND ISNULL(STH.Inactive, 0) = 0 AND
		  (@IncludeFinalised = 1 OR STH.FinalisedDT IS NULL)

)

SELECT 
	*
FROM GetAllStockTakes CTE
WHERE RowNum BETWEEN (@PageNumber - 1) * @PageSize + 1
AND @PageNumber * @PageSize

        ";

	}
}
