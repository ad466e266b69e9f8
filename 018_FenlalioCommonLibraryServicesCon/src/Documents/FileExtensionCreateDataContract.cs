/*
 * Payload for a file extension to create, published under the contract name FileExtensionCreate.
 * All its members, including the required Name, Extension, Restricted and Id, come from
 * FileExtensionCreateDataContractGenerated.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;


namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [Serializable]
    [DataContract(Name = "FileExtensionCreate", Namespace = "http://www.contracts.example/commonlibrary/Documents")]
    public class FileExtensionCreateDataContract : FileExtensionCreateDataContractGenerated
    {
    }
}
