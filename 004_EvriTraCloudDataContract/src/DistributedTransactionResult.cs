/*
 * Outcome of one per-shop call. It keeps the shop, the typed response and the Stopwatch that timed
 * it. T must derive from BaseResponse, so Result exposes Success and Errors.
 */
using System.Diagnostics;
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model;
using TsIgnoreAttribute=TypeGen.Core.TypeAnnotations.TsIgnoreAttribute;

namespace EvriTra.Cloud.DataContract
{
    [TsIgnoreBase]
    [ExportTsInterface]
    public class DistributedTransactionResult<T>
        where T : BaseResponse
    {
        public DistributedTransactionResult(AppShopModel shop, Stopwatch stopWatch, T result)
        {
            Stopwatch = stopWatch;
            Shop = shop;
            Result = result;
        }

        /// <summary>
        /// Left out of the TypeScript export; it holds the caller's Stopwatch instance rather than
        /// a copy of the time taken.
        /// </summary>
        [TsIgnore] public Stopwatch Stopwatch { get; }

        public AppShopModel Shop { get; }

        public T Result { get; }
    }
}
