/*
 * Carries customer-takings totals in the same layout as EODCustomerTakingsTotalModel: six GST
 * decimals, then total and count pairs for invoices, credits, payments, lay payments and lays.
 * Values are assigned once and never recalculated, so callers must supply consistent figures.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    public class XOffCustomerTakingsTotalModel
    {

        /// <summary>
        /// Binding is purely positional; a decimal value passed for an int count fails to compile,
        /// but two swapped GST decimals compile silently and land in the wrong properties.
        /// </summary>
        public XOffCustomerTakingsTotalModel(decimal gstPlus, decimal gstMinus, decimal gstFree, decimal gstPay, decimal gstExe, decimal gstInp, decimal invTotal, int invCount, decimal credTotal, int credCount, decimal payTotal, int payCount, decimal layPayTotal, int layPayCount, decimal layTotal, int layCount)
        {
            GSTPlus = gstPlus;
            GSTMinus = gstMinus;
            GSTFree = gstFree;
            GSTPay = gstPay;
            GSTExe = gstExe;
            GSTInp = gstInp;
            InvTotal = invTotal;
            InvCount = invCount;
            CredTotal = credTotal;
            CredCount = credCount;
            PayTotal = payTotal;
            PayCount = payCount;
            LayPayTotal = layPayTotal;
            LayPayCount = layPayCount;
            LayTotal = layTotal;
            LayCount = layCount;
        }

        public decimal GSTPlus { get; }
        public decimal GSTMinus { get; }
        public decimal GSTFree { get; }
        public decimal GSTPay { get; }
        public decimal GSTExe { get; }
        public decimal GSTInp { get; }
        public decimal InvTotal { get; }
        public int InvCount { get; }
        public decimal CredTotal { get; }
        public int CredCount { get; }
        public decimal PayTotal { get; }
        public int PayCount { get; }
        public decimal LayPayTotal { get; }
        public int LayPayCount { get; }
        public decimal LayTotal { get; }
        public int LayCount { get; }
    }
}
