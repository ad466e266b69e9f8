/*
 * Publishes the generated select option update contract under the data contract name
 * SelectOptionModelUpdate, with no added members.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

    [Serializable()]
    [DataContractAttribute(Name="SelectOptionModelUpdate", Namespace="http://schemas.example/commonlibrary/Common")]
    public class SelectOptionModelUpdateDataContract : SelectOptionModelUpdateDataContractGenerated
    {
    }
}
