/*
 * Carries one file entry across the service boundary under the contract name File. It takes all
 * its serialized members from FileDataContractGenerated and adds none of its own.
 */
using System.Runtime.Serialization;
using System;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [Serializable]
    [DataContract(Name="File",Namespace = "http://www.contracts.example/commonlibrary/Documents")]
    public class FileDataContract : FileDataContractGenerated
    {
    }
}
