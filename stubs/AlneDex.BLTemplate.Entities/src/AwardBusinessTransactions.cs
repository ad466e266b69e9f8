// Stand-in for the AlneDex BLTemplate award business transactions that part 038 (award creation
// dispatcher agents) runs: creating and confirming an award asynchronously and recording its
// creation fault date. They run as children of the caller's business transaction and fail on
// execution because the Marketplace store is not available here. The confirmation input is read
// from the queued XML with the XmlSerializer. Only the members this project calls.
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions
{
    public class ConfirmAwardAsyncBusinessTransactionInput
    {
        public string AwardUniqueIdentifier { get; set; }

        /// <summary>A new input read from its XML form in the given encoding.</summary>
        public object DeserializeFromXml(string xml, Encoding encoding)
        {
            using (MemoryStream stream = new MemoryStream(encoding.GetBytes(xml)))
            {
                return new XmlSerializer(GetType()).Deserialize(stream);
            }
        }
    }

    /// <summary>Confirms an award of a procedure.</summary>
    public class ConfirmAwardAsyncBusinessTransaction : BusinessTransaction
    {
        public ConfirmAwardAsyncBusinessTransaction(BusinessTransaction parent)
            : base("ConfirmAwardAsync", parent)
        {
        }

        public ConfirmAwardAsyncBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("ConfirmAwardAsync");
        }
    }

    public class CreateAwardAsynchronouslyBusinessTransactionInput
    {
        public long AwardId { get; set; }
        public CustomList<string> LotIdentifiers { get; set; }
    }

    /// <summary>Creates the award of the given lots.</summary>
    public class CreateAwardAsynchronouslyBusinessTransaction : BusinessTransaction
    {
        public CreateAwardAsynchronouslyBusinessTransaction(BusinessTransaction parent)
            : base("CreateAwardAsynchronously", parent)
        {
        }

        public CreateAwardAsynchronouslyBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("CreateAwardAsynchronously");
        }
    }

    public class UpdateAwardCreationFaultDateBusinessTransactionInput
    {
        public long AwardId { get; set; }
    }

    /// <summary>Records when the creation of an award failed for good.</summary>
    public class UpdateAwardCreationFaultDateBusinessTransaction : BusinessTransaction
    {
        public UpdateAwardCreationFaultDateBusinessTransaction(BusinessTransaction parent)
            : base("UpdateAwardCreationFaultDate", parent)
        {
        }

        public UpdateAwardCreationFaultDateBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("UpdateAwardCreationFaultDate");
        }
    }
}
