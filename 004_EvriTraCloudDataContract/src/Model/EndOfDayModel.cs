/*
 * Describes one end-of-day register transaction header: identifiers, date, type code, staff and
 * shop details, totals and GST breakdowns, month and draw numbers and modification data. Stored
 * values are fixed by the constructor, while TypeString and AuditNo are computed on each read by
 * calling PosEnumHelper and PosHelper with stored fields. Changes to those helpers therefore alter
 * these two properties without any edit to this class.
 */
using System;
using EvriTra.Cloud.Constants;

namespace EvriTra.Cloud.DataContract.Model
{
    public class EndOfDayModel
    {
        /// <summary>
        /// ModifiedDate, ModifiedStaffID and PrePaidTotal are the only nullable value-type
        /// arguments and may be null; DateTime values are kept exactly as passed, including their
        /// Kind.
        /// </summary>
        public EndOfDayModel(int registerTransactionHeaderId, int regKey32Bit, DateTime transactionDate, string type, int staffId, decimal total, decimal dayRunTotal, decimal gstTotal, decimal totalTranGSTPayable, decimal totalTranGSTInput, decimal totalTranGSTExempt, decimal totalTranGSTFree, int monthNumber, int drawNumber, DateTime? modifiedDate, int? modifiedStaffID, decimal? prePaidTotal, decimal totalGovernmentRebate, int shopId, string shopName, string staffName, string staffCode, int registerStationId)
        {

            RegisterTransactionHeaderId = registerTransactionHeaderId;
            RegKey32Bit = regKey32Bit;
            TransactionDate = transactionDate;
            Type = type;
            StaffId = staffId;
            Total = total;
            DayRunTotal = dayRunTotal;
            GSTTotal = gstTotal;
            TotalTranGSTPayable = totalTranGSTPayable;
            TotalTranGSTInput = totalTranGSTInput;
            TotalTranGSTExempt = totalTranGSTExempt;
            TotalTranGSTFree = totalTranGSTFree;
            MonthNumber = monthNumber;
            DrawNumber = drawNumber;
            ModifiedDate = modifiedDate;
            ModifiedStaffID = modifiedStaffID;
            PrePaidTotal = prePaidTotal;
            TotalGovernmentRebate = totalGovernmentRebate;
            ShopId = shopId;
            ShopName = shopName;
            StaffName = staffName;
            StaffCode = staffCode;
            RegisterStationId = registerStationId;
        }

        public int RegisterTransactionHeaderId { get; }
        public int RegKey32Bit { get; }
        public DateTime TransactionDate { get; }
        public string Type { get; }
        /// <summary>
        /// Evaluated on every access by passing the stored Type to PosEnumHelper.GetEODName; the
        /// result is not cached.
        /// </summary>
        public string TypeString => PosEnumHelper.GetEODName(Type);
        /// <summary>
        /// Evaluated on every access from MonthNumber and RegisterTransactionHeaderId via
        /// PosHelper.GenerateAuditNumber; both inputs are fixed after construction.
        /// </summary>
        public string AuditNo => PosHelper.GenerateAuditNumber(MonthNumber, RegisterTransactionHeaderId);
        public int StaffId { get; }
        public decimal Total { get; }
        public decimal DayRunTotal { get; }
        public decimal GSTTotal { get; }
        public decimal TotalTranGSTPayable { get; }
        public decimal TotalTranGSTInput { get; }
        public decimal TotalTranGSTExempt { get; }
        public decimal TotalTranGSTFree { get; }
        public int MonthNumber { get; }
        public int DrawNumber { get; }
        public DateTime? ModifiedDate { get; }
        public int? ModifiedStaffID { get; }
        public decimal? PrePaidTotal { get; }
        public decimal TotalGovernmentRebate { get; }
        public int ShopId { get; }
        public string ShopName { get; }
        public string StaffName { get; }
        public string StaffCode { get; }
        public int RegisterStationId { get; }
    }
}
