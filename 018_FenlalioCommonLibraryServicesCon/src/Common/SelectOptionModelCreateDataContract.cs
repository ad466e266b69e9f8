/*
 * Publishes the generated select option create contract under the data contract name
 * SelectOptionModelCreate, with no added members.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

    [Serializable()]
    [DataContractAttribute(Name="SelectOptionModelCreate", Namespace="http://schemas.example/commonlibrary/Common")]
    public class SelectOptionModelCreateDataContract : SelectOptionModelCreateDataContractGenerated
    {
    }
}
