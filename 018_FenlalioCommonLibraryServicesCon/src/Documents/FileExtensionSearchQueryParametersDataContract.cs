/*
 * Filter set sent inside FileExtensionSearchRequestMessage under the contract name
 * FileExtensionSearchQueryParameters. Each filter, index bound and ordering member declared by its
 * base is optional.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;


namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [Serializable]
    [DataContract(Name = "FileExtensionSearchQueryParameters", Namespace = "http://www.contracts.example/commonlibrary/Documents")]
    public class FileExtensionSearchQueryParametersDataContract : FileExtensionSearchQueryParametersDataContractGenerated
    {
    }
}
