/*
 * Maps a SQL Server point-of-sale database with Entity Framework Core and adds helper queries and
 * updates on top of its tables. The constructor that takes a logger and connection string builds a
 * trigger cache, OnConfiguring loads it and selects SQL Server, and OnModelCreating hands the same
 * logger and cache to each entity configuration it applies. Most read helpers return deferred
 * queries that leave out rows flagged inactive. The code generators pick a text code and retry
 * with random codes until no matching row exists, and barcode lookups prefer a shop's own row over
 * the ShopID 0 row. Mutating helpers call SaveChangesAsync themselves, so any other pending
 * changes on the same context are saved with them.
 */
using Microsoft.EntityFrameworkCore;
using Serilog;
using System.Linq.Expressions;
using EvriTra.Cloud.Pos.Database.Configurations;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;
using EvriTra.Cloud.Pos.Database.EvriTra;

namespace EvriTra.Cloud.Pos.Database
{
    public class PosDatabaseContext : DbContext
    {
        /// <summary>
        /// Created per context instance from the same logger and connection string, loaded in
        /// OnConfiguring, and passed to every entity configuration in OnModelCreating.
        /// </summary>
        private readonly DbTriggerCache _triggerCache;
        private readonly ILogger _logger;
        /// <summary>
        /// Passed both to the SQL Server provider setup and to the trigger cache.
        /// </summary>
        private readonly string _connectionString;
        public PosDatabaseContext()
        {
        }

        public PosDatabaseContext(ILogger logger, string connectionString)
        {
            _logger = logger;
            _connectionString = connectionString;
            _triggerCache = new DbTriggerCache(logger, connectionString);
        }


        /// <summary>
        /// EF Core calls this when the context first needs its options, before any query runs or
        /// the model is built, so Load runs once per context instance and the cache is ready before
        /// OnModelCreating reads it.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            _triggerCache.Load();
            optionsBuilder.UseSqlServer(_connectionString);
        }


        /// <summary>
        /// Adds no conventions of its own, so the EF Core defaults apply.
        /// </summary>
        protected override void ConfigureConventions(ModelConfigurationBuilder configurationBuilder)
        {
            base.ConfigureConventions(configurationBuilder);
        }

        #region my Entities

        #region Dbo Tables

        public virtual DbSet<Category> Categories { get; set; }
        public virtual DbSet<CategoryType> CategoryTypes { get; set; }
        public virtual DbSet<Company> Companies { get; set; }
        public virtual DbSet<Creditor> Creditors { get; set; }
        public virtual DbSet<Customer> Customers { get; set; }
        public virtual DbSet<Dissection> Dissections { get; set; }
        public virtual DbSet<FamilyClass> FamilyClasses { get; set; }
        public virtual DbSet<MultiShop> MultiShops { get; set; }
        public virtual DbSet<PayType> PayTypes { get; set; }
        public virtual DbSet<PurchaseOrderDetail> PurchaseOrderDetails { get; set; }
        public virtual DbSet<PurchaseOrderHeader> PurchaseOrderHeaders { get; set; }
        public virtual DbSet<Shop> Shops { get; set; }
        public virtual DbSet<Staff> Staffs { get; set; }
        public virtual DbSet<Stock> Stocks { get; set; }
        public virtual DbSet<StockBarcode> StockBarcodes { get; set; }
        public virtual DbSet<StockCatalogue> StockCatalogues { get; set; }
        public virtual DbSet<StockCategory> StockCategories { get; set; }
        public virtual DbSet<StockOnHand> StockOnHands { get; set; }
        public virtual DbSet<StockSupplierCode> StockSupplierCodes { get; set; }
        public virtual DbSet<StockTakeDetail> StockTakeDetails { get; set; }
        public virtual DbSet<StockTakeHeader> StockTakeHeaders { get; set; }
        public virtual DbSet<WebPortalDetail> WebPortalDetails { get; set; }
        public virtual DbSet<WebPortalHeader> WebPortalHeaders { get; set; }
        public virtual DbSet<StockTransferArrived> StockTransferArrived { get; set; }
        public virtual DbSet<StockTransferDetail> StockTransferDetails { get; set; }
        public virtual DbSet<StockTransferHeader> StockTransferHeader { get; set; }

        public virtual DbSet<RegisterStation> RegisterStation { get; set; }
        public virtual DbSet<RegisterMachine> RegisterMachine { get; set; }
        #endregion

        #region EvriTra Tables
        /// <summary>
        /// OnModelCreating applies no configuration class for this set, so its mapping comes from
        /// EF Core conventions or attributes on the entity.
        /// </summary>
        public virtual DbSet<InventoryChangeLog> InventoryChangeLogs { get; set; }
        #endregion

        #endregion

        /// <summary>
        /// True when another stock row, active or not, already has this code. The row with stockId
        /// itself is excluded so a stock can keep its own code on update: if stock 10 has code
        /// 'ABC', (10, 'ABC') gives false and (11, 'ABC') gives true.
        /// </summary>
        public Task<bool> StockCodeAlreadyUsedAsync(int stockId, string code)
        {
            return Stocks.AnyAsync(o => o.StockID != stockId && o.Code == code);
        }

        /// <summary>
        /// Matches any link row for the pair; the row is loaded only to test it against null.
        /// </summary>
        public async Task<bool> HasStockCategoryAsync(int stockId, int categoryId)
        {
            return await StockCategories.FirstOrDefaultAsync(o => o.StockID == stockId && o.CategoryID == categoryId) is not null;
        }

        /// <summary>
        /// Removes the link row outright, unlike DeleteCategoryAsync, which only flags the
        /// category. Throws InvalidOperationException when no row matches the pair.
        /// </summary>
        public async Task<int> DeleteStockCategoryAsync(int stockId, int categoryId)
        {
            var stockCategory = await StockCategories.FirstOrDefaultAsync(o => o.CategoryID == categoryId && o.StockID == stockId);
            if (stockCategory == null)
            {
                throw new InvalidOperationException($"StockCategory with StockId {stockId} and {categoryId} doesnt exist");
            }
            StockCategories.Remove(stockCategory);
            return await this.SaveChangesAsync();

        }

        /// <summary>
        /// Same hard delete, but the row is found by its own key.
        /// </summary>
        public async Task<int> DeleteStockCategoryAsync(int stockCategoryId)
        {
            var stockCategory = await StockCategories.FirstOrDefaultAsync(o => o.StockCategoryID == stockCategoryId) ?? throw new InvalidOperationException($"StockCategory with id {stockCategoryId} doesnt exists");
            StockCategories.Remove(stockCategory);
            return await SaveChangesAsync();
        }

        /// <summary>
        /// Soft delete: the row stays and InActive is set, so AllCategories and GetAllCategories
        /// stop returning it. StockCategory rows that point at it are left untouched here.
        /// </summary>
        public async Task<int> DeleteCategoryAsync(int categoryId)
        {

            var category = await Categories.FirstOrDefaultAsync(o => o.CategoryID == categoryId);
            if (category == null)
            {
                throw new InvalidOperationException($"Category not found {categoryId}");
            }
            category.InActive = true;
            return await SaveChangesAsync();
        }

        /// <summary>
        /// Passes category type id 1 for callers that don't give one.
        /// </summary>
        public Task<int> UpdateCategoryAsync(int categoryId, string code, string description)
        {
            return UpdateCategoryAsync(categoryId, 1, code, description);
        }

        /// <summary>
        /// Finds the category whether or not it is inactive and overwrites its type, code and
        /// description. Throws ArgumentNullException when no row has the id. Code and description
        /// are not checked for uniqueness here.
        /// </summary>
        public async Task<int> UpdateCategoryAsync(int categoryId, int categoryTypeId, string code, string description)
        {
            var category = await Categories.FirstOrDefaultAsync(o => o.CategoryID == categoryId) ?? throw new ArgumentNullException($"category with id {categoryId} not found.");
            category.CategoryTypeID = categoryTypeId;
            category.Code = code;
            category.Description = description;
            return await SaveChangesAsync();
        }

        /// <summary>
        /// Starts from the first two characters of the description with spaces removed,
        /// upper-cased: 'Soft drinks' gives 'SO'. A description with fewer than two non-space
        /// characters makes Substring throw ArgumentOutOfRangeException. Only active dissections
        /// count as a clash, so a code held by an inactive dissection can be returned. The code is
        /// only checked here, not stored.
        /// </summary>
        public async Task<string> GenerateDissectionCodeAsync(string description)
        {
            var code = description.Replace(" ", "").Substring(0, 2).ToUpper();

            bool getNewCode = true;
            do
            {
                // Each clash is answered with RandomHelper.RandomString(2), and the new value is
                // checked again. The loop ends only when the query finds no match.
                getNewCode = await AllDissections!.AnyAsync(o => o.Code == code);
                if (!getNewCode) break;
                code = RandomHelper.RandomString(2);

            } while (getNewCode == true);

            return code;
        }

        /// <summary>
        /// The first try uses four characters, so 'Dairy Goods' gives 'DAIR'. After a clash it uses
        /// two random characters, so a retried code is shorter than the first one. Fewer than four
        /// non-space characters makes Substring throw.
        /// </summary>
        public async Task<string> GenerateFamilyCodeAsync(string description)
        {
            var code = description.Replace(" ", "").Substring(0, 4).ToUpper();

            bool getNewCode = true;
            do
            {
                // Only active family rows whose ClassCode is null count as a clash. AllFamilies
                // also lets through rows with an empty-string ClassCode, and those rows do not
                // block the code.
                getNewCode = await AllFamilies!.AnyAsync(o => o.ClassCode == null && o.FamilyCode == code);
                if (!getNewCode) break;
                code = RandomHelper.RandomString(2);

            } while (getNewCode == true);

            return code;
        }

        /// <summary>
        /// Class codes only need to be unique within the given family. For example, 'Milk' under
        /// family 'DAIR' clashes only with an active class 'MI' whose FamilyCode is 'DAIR'.
        /// </summary>
        public async Task<string> GenerateClassCodeAsync(string familyCode, string description)
        {
            var code = description.Replace(" ", "").Substring(0, 2).ToUpper();

            bool getNewCode = true;
            do
            {
                getNewCode = await AllClasses!.AnyAsync(o => o.FamilyCode == familyCode && o.ClassCode == code);
                if (!getNewCode) break;
                code = RandomHelper.RandomString(2);

            } while (getNewCode == true);

            return code;
        }

        public async Task<string> GenerateStockCodeAsync(string description)
        {
            // Takes the first 8 characters after removing spaces; shorter text is padded with
            // random characters up to 8, e.g. "Tea" gives "Tea" plus 5 random. Null description
            // throws here.
            var text = description!.Replace(" ", "");
            var code = text.Length > 7 ? text.Substring(0, 8) : text + RandomHelper.RandomString(8 - text.Length);

            bool getNewCode = true;
            do
            {
                // Checks every stock row, inactive ones included; each retry uses eight random
                // characters.
                getNewCode = await Stocks.AnyAsync(o => o.Code == code);
                if (!getNewCode) break;
                code = RandomHelper.RandomString(8);

            } while (getNewCode == true);

            return code;
        }

        /// <summary>
        /// Takes five characters with their case kept, so 'Blue Pen Set' gives 'BlueP'. Fewer than
        /// five non-space characters throws. Every catalogue row is checked, and retries use five
        /// random characters.
        /// </summary>
        public async Task<string> GenerateStockCatalogueCodeAsync(string description)
        {
            var code = description.Replace(" ", "").Substring(0, 5);

            bool getNewCode = true;
            do
            {
                getNewCode = await StockCatalogues!.AnyAsync(o => o.CatalogueCode == code);
                if (!getNewCode) break;
                code = RandomHelper.RandomString(5);

            } while (getNewCode == true);

            return code;
        }

        /// <summary>
        /// Two characters with their case kept. The check covers inactive categories too, unlike
        /// the dissection and family generators.
        /// </summary>
        public async Task<string> GenerateCategoryCodeAsync(string description)
        {
            var code = description.Replace(" ", "").Substring(0, 2);

            bool getNewCode = true;
            do
            {
                getNewCode = await Categories.AnyAsync(o => o.Code == code);
                if (!getNewCode) break;
                code = RandomHelper.RandomString(2);

            } while (getNewCode == true);

            return code;
        }

        /// <summary>
        /// Same two-character scheme, checked against every creditor row, active or not.
        /// </summary>
        public async Task<string> GenerateCreditorCodeAsync(string description)
        {
            var code = description.Replace(" ", "").Substring(0, 2);

            bool getNewCode = true;
            do
            {
                getNewCode = await Creditors.AnyAsync(o => o.Code == code);
                if (!getNewCode) break;
                code = RandomHelper.RandomString(2);

            } while (getNewCode == true);

            return code;
        }

        /// <summary>
        /// Finds the barcode among active rows only, so an id that is already inactive throws
        /// InvalidOperationException. The row is flagged, not removed.
        /// </summary>
        public async Task<int> DeleteStockBarcodeAsync(int stockBarcodeId)
        {
            var stockBarcode = await GetAllStockBarcodes().FirstOrDefaultAsync(o => o.StockBarcodeID == stockBarcodeId);
            if (stockBarcode == null)
            {
                throw new InvalidOperationException($"StockBarcode not found {stockBarcodeId}");
            }
            stockBarcode.Inactive = true;
            // A ShopID 0 row is the fallback used by the shop lookups below. Deactivating it also
            // flags every active shop-specific barcode of the same stock, whatever its barcode
            // text: if stock 7 has rows for shops 0, 2 and 3, deleting the shop 0 row flags all
            // three.
            if (stockBarcode.ShopID == 0)
            {
                // Entities from this query are tracked, so their flag changes are written by the
                // single SaveChangesAsync call below.
                foreach (var barcode in GetAllStockBarcodes().Where(o => o.StockID == stockBarcode.StockID && o.ShopID != 0))
                {
                    barcode.Inactive = true;
                }
            }
            return await SaveChangesAsync();
        }

        /// <summary>
        /// Returns true when no other active row uses this barcode for the same shop; the row with
        /// id stockBarcode is ignored. Example: active rows 5 (shop 2) and 7 (shop 3) both hold
        /// 'X'; (5, 'X', 2) gives true and (7, 'X', 2) gives false. Matching rows are loaded into
        /// memory and the remaining filters run there.
        /// </summary>
        public async Task<bool> EnsureBarcodeAsync(int stockBarcode, string barcode, int shopId)
        {
            return !(await GetAllStockBarcodes()
                .Where(o => o.Barcode == barcode)
                .ToListAsync())
                .Where(o => o.StockBarcodeID != stockBarcode)
                .Any(o => o.Barcode == barcode && o.ShopID == shopId);
        }

        /// <summary>
        /// Active rows only, across all shops and stocks.
        /// </summary>
        public async Task<IEnumerable<StockBarcode>> TryGetStockBarcodesAsync(string barcode)
        {
            return await GetAllStockBarcodes().Where(o => o.Barcode == barcode).ToListAsync();
        }

        /// <summary>
        /// Runs two queries: the shop's own row wins, and the ShopID 0 row is the fallback. Returns
        /// null when neither exists; includeInactive widens both queries.
        /// </summary>
        public async Task<StockBarcode?> TryGetStockBarcodeAsync(int stockId, string barcode, int shopId, bool includeInactive)
        {
            var stockBarcodes = GetAllStockBarcodes(includeInactive).Where(o => o.StockID == stockId && o.Barcode == barcode);

            var stockBarcode = await stockBarcodes.FirstOrDefaultAsync(o => o.ShopID == shopId);
            if (stockBarcode != null)
            {
                return stockBarcode;
            }
            return await stockBarcodes.FirstOrDefaultAsync(o => o.ShopID == 0);
        }

        /// <summary>
        /// Same shop-then-ShopID 0 fallback but with no stock filter, so the row found may belong
        /// to any stock. Inactive rows are left out unless asked for.
        /// </summary>
        public async Task<StockBarcode?> TryGetStockBarcodeAsync(string barcode, int shopId, bool includeInactive = false)
        {
            var stockBarcodes = GetAllStockBarcodes(includeInactive)
                .Where(o => o.Barcode == barcode);
            var stockBarcode = await stockBarcodes.FirstOrDefaultAsync(o => o.ShopID == shopId);
            if (stockBarcode != null)
            {
                return stockBarcode;
            }
            return await stockBarcodes.FirstOrDefaultAsync(o => o.ShopID == 0);
        }



        /// <summary>
        /// Runs stored procedure NewHouseBarcode299 and reads its result from the output parameter,
        /// which is sized for up to 13 characters. The cast needs the procedure to set a value: a
        /// database NULL comes back as DBNull and the cast throws InvalidCastException.
        /// </summary>
        public async Task<string> GenerateHouseBarcodeAsync(int shopId, int posNumbersId = 1)
        {
            var outputParameter = new Microsoft.Data.SqlClient.SqlParameter
            {
                ParameterName = "@NewBarcode",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Size = 13,
                Direction = System.Data.ParameterDirection.Output
            };

            await this.Database.ExecuteSqlRawAsync(
                "EXEC NewHouseBarcode299 @PosNumbersId, @NewBarcode OUTPUT, @ShopId",
                new Microsoft.Data.SqlClient.SqlParameter("@PosNumbersId", posNumbersId),
                outputParameter,
                new Microsoft.Data.SqlClient.SqlParameter("@ShopId", shopId)
            );

            return (string)outputParameter.Value;
        }

        /// <summary>
        /// Synchronous check that includes inactive rows. A barcode held by a different stock
        /// always counts as existing. Otherwise it exists only if another row of this stock uses it
        /// for the same shop, where any row counts when stockBarcodeId is null. Example: stock 4
        /// row 20 holds 'X' for shop 1; (20, 4, 'X', 1) gives false, (null, 4, 'X', 1) gives true
        /// and (20, 5, 'X', 1) gives true.
        /// </summary>
        public bool BarcodeExists(int? stockBarcodeId, int stockId, string barcode, int shopId)
        {
            var allBarcodes = GetAllStockBarcodes(true).Where(o => o.Barcode == barcode);
            if (allBarcodes.Any(o => o.StockID != stockId))
            {
                return true;
            }
            return allBarcodes.Any(o => (!stockBarcodeId.HasValue || o.StockBarcodeID != stockBarcodeId.Value) && o.ShopID == shopId);

        }

        /// <summary>
        /// Same rule as BarcodeExists, but over active rows only and run asynchronously, so an
        /// inactive row never blocks reuse.
        /// </summary>
        public async Task<bool> BarcodeAlreadyUsedAsync(int? stockBarcodeId, int stockId, string barcode, int shopId)
        {
            var allBarcodes = GetAllStockBarcodes().Where(o => o.Barcode == barcode);
            if (await allBarcodes.AnyAsync(o => o.StockID != stockId))
            {
                return true;
            }
            return await allBarcodes.AnyAsync(o => (!stockBarcodeId.HasValue || o.StockBarcodeID != stockBarcodeId.Value) && o.ShopID == shopId);
        }

        /// <summary>
        /// With shopId null, any active row with the barcode counts. With a value, only that shop's
        /// rows count, so ShopID 0 rows match only when 0 is passed.
        /// </summary>
        public Task<bool> BarcodeExistsAsync(string barcode, int? shopId = default)
        {
            var allBarcodes = GetAllStockBarcodes().Where(o => o.Barcode == barcode);

            if (shopId.HasValue)
            {
                allBarcodes = allBarcodes.Where(o => o.ShopID == shopId.Value);
            }

            return allBarcodes.AnyAsync();
        }

        /// <summary>
        /// Creditor Inactive is a nullable number: null or 0 means active, and any other value
        /// hides the creditor.
        /// </summary>
        public IQueryable<Creditor> ActiveCreditors
        {
            get
            {
                return Creditors.Where(o => !o.Inactive.HasValue || (o.Inactive.Value == 0)).OrderBy(o => o.Name);
            }
        }
        /// <summary>
        /// Same query as GetAllCategories.
        /// </summary>
        public IQueryable<Category> AllCategories
        {
            get
            {
                return Categories.Where(o => !o.InActive).OrderBy(o => o.Description);
            }
        }
        /// <summary>
        /// Includes inactive categories, and eager-loads Category so both the ordering and callers
        /// can read its description.
        /// </summary>
        public IQueryable<StockCategory> GetAllStockCategories(int stockId)
        {
            return StockCategories.Include(o => o.Category).Where(o => o.StockID == stockId).OrderBy(o => o.Category.Description);
        }

        public IQueryable<Category> GetAllCategories()
        {
            return Categories.Where(o => !o.InActive).OrderBy(o => o.Description);
        }

        /// <summary>
        /// FamilyClasses holds both kinds of row. Here both FamilyCode and ClassCode are non-empty,
        /// while AllFamilies takes rows with a FamilyCode and an empty or null ClassCode.
        /// </summary>
        public IQueryable<FamilyClass> AllClasses
        {
            get
            {
                return FamilyClasses.Where(o => !o.InActive && (!string.IsNullOrEmpty(o.FamilyCode) && !string.IsNullOrEmpty(o.ClassCode))).OrderBy(o => o.Description);
            }
        }
        public IQueryable<FamilyClass> AllFamilies
        {
            get
            {
                return FamilyClasses.Where(o => !o.InActive && (!string.IsNullOrEmpty(o.FamilyCode) && string.IsNullOrEmpty(o.ClassCode))).OrderBy(o => o.Description);
            }
        }
        public IQueryable<Dissection> AllDissections
        {
            get
            {
                return Dissections.Where(o => !o.Inactive).OrderBy(o => o.Description);
            }
        }

        /// <summary>
        /// Unordered; rows whose InActive flag is null count as active.
        /// </summary>
        public IQueryable<StockSupplierCode> GetAllActiveStockSupplierCodes()
        {
            return StockSupplierCodes.Where(o => !o.InActive.HasValue || (o.InActive.HasValue && !o.InActive.Value));

        }

        /// <summary>
        /// The join drops supplier codes whose stock is inactive. Rows are ordered by
        /// PreferredSupplier, then by SupplierCode.
        /// </summary>
        public IQueryable<StockSupplierCode> GetAllStockSupplierCodes()
        {
            return (from outer in StockSupplierCodes

                    .Where(o => !o.InActive.HasValue || (o.InActive.HasValue && !o.InActive.Value))

                    join inner in Stocks.Where(o => !o.Inactive.HasValue || !o.Inactive.Value)
                    on outer.StockID equals inner.StockID select outer)
                    .OrderBy(o => o.PreferredSupplier)
                    .ThenBy(o => o.SupplierCode);
        }

        /// <summary>
        /// Returns a deferred query that runs only when the caller enumerates or awaits it. Rows
        /// for an inactive stock are dropped by the join, and the highest PreferredSupplier value
        /// comes first.
        /// </summary>
        public IQueryable<StockSupplierCode> GetStockSupplierCodesAsync(int stockId)
        {
            return (from outer in StockSupplierCodes.Where(o => o.StockID == stockId && (!o.InActive.HasValue || (!o.InActive.Value)))
                    join inner in Stocks.Where(o => !o.Inactive.HasValue || !o.Inactive.Value)
                    on outer.StockID equals inner.StockID select outer)
                    .OrderByDescending(o => o.PreferredSupplier);
        }

        /// <summary>
        /// A null Inactive counts as active.
        /// </summary>
        public IQueryable<Shop> GetActiveShops()
        {
            return Shops.Where(o => !o.Inactive.HasValue || (o.Inactive.HasValue && !o.Inactive.Value));
        }

        /// <summary>
        /// Most barcode helpers use the default false, so inactive rows are filtered out. Rows are
        /// ordered by barcode text only.
        /// </summary>
        public IQueryable<StockBarcode> GetAllStockBarcodes(bool includeInactive = false)
        {
            if (includeInactive)
            {
                return StockBarcodes.OrderBy(o => o.Barcode);
            }
            return StockBarcodes.Where(o => !o.Inactive.HasValue || (o.Inactive.HasValue && !o.Inactive.Value)).OrderBy(o => o.Barcode);
        }

        /// <summary>
        /// Returns an active barcode of the stock for the shop, falling back to the stock's ShopID
        /// 0 row. When a shop has several rows, the first in barcode order is taken.
        /// </summary>
        public async Task<StockBarcode?> GetStockBarcodeAsync(int stockId, int shopId)
        {
            var stockBarcodes = GetAllStockBarcodes().Where(o => o.StockID == stockId);
            var stockBarcode = await stockBarcodes.FirstOrDefaultAsync(o => o.ShopID == shopId);
            if (stockBarcode != null)
            {
                return stockBarcode;
            }
            return await stockBarcodes.FirstOrDefaultAsync(o => o.ShopID == 0);
        }
        /// <summary>
        /// Here a true flag keeps inactive rows; false filters them out like the other overload.
        /// </summary>
        public IQueryable<StockBarcode> GetAllStockBarcodes(int stockId, bool ignoreInactive = false)
        {
            return StockBarcodes.Where(o => o.StockID == stockId && (ignoreInactive || ((!o.Inactive.HasValue || (o.Inactive.HasValue && !o.Inactive.Value))))).OrderBy(o => o.Barcode);
        }

        /// <summary>
        /// A catalogue row counts only when OnlineEntry is true and Inactive equals false.
        /// </summary>
        public async Task<List<int>> GetAllOnlineStockCatalogueIds()
        {
            return await StockCatalogues.Where(o => o.OnlineEntry.HasValue && o.OnlineEntry.Value && o.Inactive == false).Select(o => o.StockCatalogueID).ToListAsync();
        }

        /// <summary>
        /// Same filter, counted in the database without loading the ids.
        /// </summary>
        public async Task<int> GetAllOnlineStockCatalogueIdsCount()
        {
            return await StockCatalogues.Where(o => o.OnlineEntry.HasValue && o.OnlineEntry.Value && o.Inactive == false).Select(o => o.StockCatalogueID).CountAsync();
        }
        /// <summary>
        /// Rows with a null or empty description are left out along with inactive ones.
        /// </summary>
        public IQueryable<Stock> GetAllStock()
        {
            return Stocks.Where(o => !string.IsNullOrEmpty(o.Description) && (o.Description.Length > 0 && (!o.Inactive.HasValue || (o.Inactive.HasValue && !o.Inactive.Value)))).OrderBy(o => o.Description);
        }

        /// <summary>
        /// Active catalogue entries of one stock, ordered by description.
        /// </summary>
        public IQueryable<StockCatalogue> GetAllStockCatalogues(int stockId)
        {
            return StockCatalogues.Where(o => o.Inactive == false && o.StockID == stockId).OrderBy(o => o.Description);
        }

        #region Configure Model Schemas
        /// <summary>
        /// Each configuration gets the logger and the trigger cache that OnConfiguring loaded. By
        /// default EF Core builds the model once per context type and reuses it, so these objects
        /// come from the first instance that builds it.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.ApplyConfiguration(new CategoryEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new CategoryTypeEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new CompanyEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new CreditorEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new CustomerEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new DissectionEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new FamilyClassEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new MultiShopEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new PayTypeEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new PurchaseOrderDetailEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new PurchaseOrderHeaderEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new RegisterMachineEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new RegisterStationEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new ShopEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new StaffEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new StockBarcodeEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new StockCatalogueEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new StockCategoryEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new StockEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new StockOnHandEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new StockSupplierCodeEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new StockTakeDetailEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new StockTakeHeaderEntityConfiguration(_logger, _triggerCache));

            modelBuilder.ApplyConfiguration(new StockTransferArrivedEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new StockTransferDetailEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new StockTransferHeaderEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new WebPortalDetailEntityConfiguration(_logger, _triggerCache));
            modelBuilder.ApplyConfiguration(new WebPortalHeaderEntityConfiguration(_logger, _triggerCache));

        }
        #endregion
    }
}
