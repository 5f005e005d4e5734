/*
 * Holds a SQL Server batch that pages through a shop's end-of-day register transactions. It first
 * stores the number of matches in @Total, then numbers the matches newest first and returns one
 * page of them with shop, staff and register station details.
 */
namespace EvriTra.Cloud.Pos.Database.Queries
{
    public static class SqlEODQueryText
    {
        public const string GetEndOfDaysQuery = @"
/*
DECLARE @FromDate DATETIME = '1990-01-01 00:00:00',
		@PageNumber INT = 1,
		@PageSize INT = 50,
		@ShopId INT = 1,
		@Total INT
*/

SET @Total = (

 Select COUNT(*) From RegisterTransactionHeader  
 Inner Join RegisterMachine  
 on RegisterTransactionHeader.RegKey32bit = RegisterMachine.RegKey32bit   
 Inner Join RegisterStation  
 on RegisterMachine.RegisterStationID = RegisterStation.RegisterStationID  
 Inner Join Shop  
 on RegisterStation.ShopID = Shop.ShopID  
 inner Join Staff   
 on RegisterTransactionHeader.StaffID = Staff.StaffID  
   
 where Type in ('E', 'X', 'x') AND Shop.ShopID = @ShopId
   
 and TransactionDT > @FromDate)

 ;WITH GetAllEndOfDays AS
(	
	SELECT
		ROW_NUMBER() OVER (ORDER BY TransactionDT DESC) AS RowNum, 
		RegisterTransactionHeader.*,   
		Shop.ShopID ,  
		Shop.Description,   
		Staff.Description as StaffName,  
		Staff.Code,  
		RegisterMachine.RegisterStationID  
	From RegisterTransactionHeader  
	Inner Join RegisterMachine  
	on RegisterTransactionHeader.RegKey32bit = RegisterMachine.RegKey32bit   
	Inner Join RegisterStation  
	on RegisterMachine.RegisterStationID = RegisterStation.RegisterStationID  
	Inner Join Shop  
	on RegisterStation.ShopID = Shop.ShopID  
	inner Join Staff   
	on RegisterTransactionHeader.StaffID = Staff.StaffID  
   
 where Type in ('E', 'X', 'x') AND Shop.ShopID = @ShopId
   
 and TransactionDT > @FromDate  
 
)
SELECT 
	*
FROM GetAllEndOfDays CTE
WHERE RowNum BETWEEN (@PageNumber - 1) * @PageSize + 1
AND @PageNumber * @PageSize
 
 --PRINT @Total
 

		";
    }
}
