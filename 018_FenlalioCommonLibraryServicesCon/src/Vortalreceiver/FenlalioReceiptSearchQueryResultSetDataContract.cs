namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    using System;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;

    /// <summary>
    /// Renames the wire contract to "FenlalioReceiptSearchQueryResultSet". Changing this Name
    /// breaks clients built against the current name.
    /// </summary>
    [Serializable]
    [DataContract(Name = "FenlalioReceiptSearchQueryResultSet", Namespace = "http://www.contracts.example/commonlibrary/Vortalreceiver")]
    public class FenlalioReceiptSearchQueryResultSetDataContract : global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioReceiptSearchQueryResultSetDataContractGenerated
    {
        /// <summary>
        /// Adds nothing beyond the generated base; edits belong here because the generated file can
        /// be rewritten.
        /// </summary>
        public FenlalioReceiptSearchQueryResultSetDataContract()
            : base()
        {
        }
    }
}
