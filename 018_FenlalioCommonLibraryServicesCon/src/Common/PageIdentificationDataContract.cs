/*
 * Publishes the generated page identification contract under the data contract name
 * PageIdentification, adding nothing else.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

    [Serializable()]
    [DataContractAttribute(Name="PageIdentification", Namespace="http://schemas.example/commonlibrary/Common")]
    public class PageIdentificationDataContract : PageIdentificationDataContractGenerated
    {
    }
}
