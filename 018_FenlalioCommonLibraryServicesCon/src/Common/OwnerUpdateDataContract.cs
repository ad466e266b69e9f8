/*
 * Publishes the generated owner update contract under the data contract name OwnerUpdate, adding
 * no members of its own.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

    [Serializable()]
    [DataContractAttribute(Name="OwnerUpdate", Namespace="http://schemas.example/commonlibrary/Common")]
    public class OwnerUpdateDataContract : OwnerUpdateDataContractGenerated
    {
    }
}
