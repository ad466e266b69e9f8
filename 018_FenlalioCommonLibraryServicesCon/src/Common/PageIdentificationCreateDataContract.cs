/*
 * Publishes the generated page identification create contract under the data contract name
 * PageIdentificationCreate, with no added members.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

    [Serializable()]
    [DataContractAttribute(Name="PageIdentificationCreate", Namespace="http://schemas.example/commonlibrary/Common")]
    public class PageIdentificationCreateDataContract : PageIdentificationCreateDataContractGenerated
    {
    }
}
