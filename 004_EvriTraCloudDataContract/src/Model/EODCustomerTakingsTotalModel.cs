/*
 * Carries customer-takings totals for a report: six GST decimals followed by total and count pairs
 * for invoices, credits, payments, lay payments and lays. Every figure is set once through the
 * constructor and exposed read-only; nothing here sums or checks them.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    public class EODCustomerTakingsTotalModel
    {

        /// <summary>
        /// Parameter order is the only link between arguments and properties, and neighbouring
        /// decimals such as gstPay and gstExe share a type, so swapped arguments still compile;
        /// each total comes directly before its count.
        /// </summary>
        public EODCustomerTakingsTotalModel(decimal gstPlus, decimal gstMinus, decimal gstFree, decimal gstPay, decimal gstExe, decimal gstInp, decimal invTotal, int invCount, decimal credTotal, int credCount, decimal payTotal, int payCount, decimal layPayTotal, int layPayCount, decimal layTotal, int layCount)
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
