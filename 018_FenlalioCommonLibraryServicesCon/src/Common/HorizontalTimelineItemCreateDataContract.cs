/*
 * Gives the generated timeline item create contract a fixed serialized name and namespace, and
 * adds no members of its own.
 */
using System.Runtime.Serialization;
using System;

using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [DataContract(Name="HorizontalTimelineItemCreate", Namespace="http://contracts.example/commonlibrary/Common")]
    [Serializable]
    public class HorizontalTimelineItemCreateDataContract : HorizontalTimelineItemCreateDataContractGenerated
    {
    }
}
