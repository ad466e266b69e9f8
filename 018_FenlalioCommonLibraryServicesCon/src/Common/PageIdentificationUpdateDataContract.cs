/*
 * Publishes the generated page identification update contract under the data contract name
 * PageIdentificationUpdate, with no added members.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

    [Serializable()]
    [DataContractAttribute(Name="PageIdentificationUpdate", Namespace="http://schemas.example/commonlibrary/Common")]
    public class PageIdentificationUpdateDataContract : PageIdentificationUpdateDataContractGenerated
    {
    }
}
