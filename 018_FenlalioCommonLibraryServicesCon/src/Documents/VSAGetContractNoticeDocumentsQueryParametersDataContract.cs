/*
 * Publishes the generated query-parameters contract under the wire name
 * VSAGetContractNoticeDocumentsQueryParameters in the Documents namespace.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [Serializable]
    [DataContract(Name = "VSAGetContractNoticeDocumentsQueryParameters", Namespace = "http://www.contracts.example/commonlibrary/Documents")]
    public class VSAGetContractNoticeDocumentsQueryParametersDataContract : Generated.VSAGetContractNoticeDocumentsQueryParametersDataContractGenerated
    {
        /// <summary>
        /// The DataContractSerializer does not run constructors when deserializing. Code added here
        /// only affects instances built in code.
        /// </summary>
        public VSAGetContractNoticeDocumentsQueryParametersDataContract() : base() { }
    }
}
