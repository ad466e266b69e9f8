namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    using System;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;

    /// <summary>
    /// Wire name "FenlalioReceiptUpdate". Both this Name and the Namespace must stay stable for
    /// existing clients to keep matching.
    /// </summary>
    [Serializable]
    [DataContract(Name = "FenlalioReceiptUpdate", Namespace = "http://www.contracts.example/commonlibrary/Vortalreceiver")]
    public class FenlalioReceiptUpdateDataContract : global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioReceiptUpdateDataContractGenerated
    {
        /// <summary>
        /// Public parameterless constructor, needed for direct construction by callers. Edits go
        /// here rather than in the generated file.
        /// </summary>
        public FenlalioReceiptUpdateDataContract()
            : base()
        {
        }
    }
}
