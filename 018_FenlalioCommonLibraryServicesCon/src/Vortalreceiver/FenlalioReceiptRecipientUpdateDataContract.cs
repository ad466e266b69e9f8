namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    using System;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;

    /// <summary>
    /// The Name here fixes the wire name to "FenlalioReceiptRecipientUpdate", whatever the C# class
    /// is called. Base members keep the generated class's contract.
    /// </summary>
    [Serializable]
    [DataContract(Name = "FenlalioReceiptRecipientUpdate", Namespace = "http://www.contracts.example/commonlibrary/Vortalreceiver")]
    public class FenlalioReceiptRecipientUpdateDataContract : global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioReceiptRecipientUpdateDataContractGenerated
    {
        /// <summary>
        /// A public parameterless constructor lets callers and serializers create instances
        /// directly.
        /// </summary>
        public FenlalioReceiptRecipientUpdateDataContract()
            : base()
        {
        }
    }
}
