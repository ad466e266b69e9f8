// Stand-in for the AlneDex Marketplace tendering business transactions that part 006 (PritaNex
// package delivery) runs after a reply is received: emitting the reply receipt event, updating the
// receiving-offers schedule and withdrawing a reply. They fail on execution because the Marketplace
// store is not available here. The schedule information is written to XML with the XmlSerializer.
// Only the members this project calls.
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.Entities.Marketplace.Tendering.BusinessTransactions
{
    public class ProcedureReplyReceiptEmitedBusinessTransactionInput
    {
        public long ReceiptId { get; set; }
    }

    /// <summary>Records that the receipt of a procedure reply was emitted.</summary>
    public class ProcedureReplyReceiptEmitedBusinessTransaction : BusinessTransaction
    {
        public ProcedureReplyReceiptEmitedBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ProcedureReplyReceiptEmited", applicationInfo, sessionInfo, processInfo)
        {
        }

        public ProcedureReplyReceiptEmitedBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("ProcedureReplyReceiptEmited", "Execute");
        }
    }

    public class ReceivingOffersBusinessTransactionInput
    {
        public string AdditionalInfo { get; set; }
    }

    /// <summary>Updates the procedure schedules when an offer is received.</summary>
    public class ReceivingOffersBusinessTransaction : BusinessTransaction
    {
        public ReceivingOffersBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ReceivingOffers", applicationInfo, sessionInfo, processInfo)
        {
        }

        public ReceivingOffersBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("ReceivingOffers", "Execute");
        }
    }

    public class ProcedureReplyWithdrawBusinessTransactionInput
    {
        public string ProcedureReplyReference { get; set; }
        public string RequestUniqueIdentifier { get; set; }
        public string SupplierCode { get; set; }
        public DateTime WithdrawDate { get; set; }
    }

    /// <summary>Withdraws a supplier's reply to a procedure.</summary>
    public class ProcedureReplyWithdrawBusinessTransaction : BusinessTransaction
    {
        public ProcedureReplyWithdrawBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ProcedureReplyWithdraw", applicationInfo, sessionInfo, processInfo)
        {
        }

        public ProcedureReplyWithdrawBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("ProcedureReplyWithdraw", "Execute");
        }
    }
}

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    /// <summary>What a schedule action needs to know about the procedure and the date chosen.</summary>
    public class ActionScheduleDateAdditionalInfo
    {
        public string SupplierCompanyCode { get; set; }
        public string BuyerCompanyCode { get; set; }
        public string PPI { get; set; }
        public string ProcedureReference { get; set; }
        public string ProcedureUniqueIdentifier { get; set; }
        public DateTime? SelectedDateTime { get; set; }

        /// <summary>This object as XML in the given encoding.</summary>
        public string SerializeToXml(Encoding encoding)
        {
            using (MemoryStream stream = new MemoryStream())
            using (StreamWriter writer = new StreamWriter(stream, encoding))
            {
                new XmlSerializer(GetType()).Serialize(writer, this);
                writer.Flush();
                int preamble = encoding.GetPreamble().Length;
                return encoding.GetString(stream.ToArray(), preamble, (int)stream.Length - preamble);
            }
        }
    }
}
