/*
 * A serializable batch contract that reuses CUDListDataContract. It plugs in
 * FileExtensionCreateDataContract and FileExtensionUpdateDataContract as the two item types and
 * declares no members.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [Serializable]
    [DataContract(Namespace = "http://www.contracts.example/commonlibrary/Documents")]
    public class FileExtensionCUDListDataContract : CUDListDataContract<FileExtensionCreateDataContract, FileExtensionUpdateDataContract>
    {
    }
}
