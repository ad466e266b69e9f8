/*
 * Publishes the generated result-row contract under the wire name
 * VSAGetContractNoticeDocumentsQueryResultSet in the Documents namespace.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [Serializable]
    [DataContract(Name = "VSAGetContractNoticeDocumentsQueryResultSet", Namespace = "http://www.contracts.example/commonlibrary/Documents")]
    public class VSAGetContractNoticeDocumentsQueryResultSetDataContract : Generated.VSAGetContractNoticeDocumentsQueryResultSetDataContractGenerated 
    {
        /// <summary>
        /// Not called when the DataContractSerializer reads a row. Logic placed here only runs for
        /// rows created in code.
        /// </summary>
        public VSAGetContractNoticeDocumentsQueryResultSetDataContract() : base() { }
    }
}
