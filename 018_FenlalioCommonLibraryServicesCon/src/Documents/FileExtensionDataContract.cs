/*
 * Full file extension record under the contract name FileExtension. It is the item type of both
 * the allowed-list and black-list replies, and its members come from
 * FileExtensionDataContractGenerated.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;


namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [Serializable]
    [DataContract(Name = "FileExtension", Namespace = "http://www.contracts.example/commonlibrary/Documents")]
    public class FileExtensionDataContract : FileExtensionDataContractGenerated
    {
    }
}
