/*
 * Reduced file extension contract named FileExtensionReferencedFileExtensionByCodeAttrGroup. It
 * carries Code, Name and Extension from
 * FileExtensionReferencedFileExtensionByCodeAttrGroupDataContractGenerated, with Code optional and
 * the other two required.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;


namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [Serializable]
    [DataContract(Name = "FileExtensionReferencedFileExtensionByCodeAttrGroup", Namespace = "http://www.contracts.example/commonlibrary/Documents")]
    public class FileExtensionReferencedFileExtensionByCodeAttrGroupDataContract : FileExtensionReferencedFileExtensionByCodeAttrGroupDataContractGenerated
    {
    }
}
