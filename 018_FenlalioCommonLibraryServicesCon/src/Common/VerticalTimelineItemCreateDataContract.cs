/*
 * Exposes the generated timeline item create contract under the wire name
 * VerticalTimelineItemCreate, adding no members.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Name = "VerticalTimelineItemCreate", Namespace = "http://services.example/commonlibrary/Common")]
    public class VerticalTimelineItemCreateDataContract : VerticalTimelineItemCreateDataContractGenerated
    {
    }
}
