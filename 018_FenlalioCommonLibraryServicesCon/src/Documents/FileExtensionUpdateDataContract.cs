/*
 * Payload for changing a file extension, named FileExtensionUpdate on the wire. Its base carries
 * the same members as the create contract plus a required VersionNumber.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;


namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [Serializable]
    [DataContract(Name = "FileExtensionUpdate", Namespace = "http://www.contracts.example/commonlibrary/Documents")]
    public class FileExtensionUpdateDataContract : FileExtensionUpdateDataContractGenerated
    {
    }
}
