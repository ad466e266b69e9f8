/*
 * Publishes the generated select option contract under the data contract name SelectOptionModel,
 * adding nothing else.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

    [Serializable()]
    [DataContractAttribute(Name="SelectOptionModel", Namespace="http://schemas.example/commonlibrary/Common")]
    public class SelectOptionModelDataContract : SelectOptionModelDataContractGenerated
    {
    }
}
