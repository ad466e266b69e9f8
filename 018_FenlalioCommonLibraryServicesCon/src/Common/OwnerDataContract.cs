/*
 * Publishes the generated owner contract under the data contract name Owner, adding no members of
 * its own.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

    [Serializable()]
    [DataContractAttribute(Name="Owner", Namespace="http://schemas.example/commonlibrary/Common")]
    public class OwnerDataContract : OwnerDataContractGenerated
    {
    }
}
