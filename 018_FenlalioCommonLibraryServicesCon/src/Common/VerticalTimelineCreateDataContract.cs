/*
 * Exposes the generated vertical timeline create contract under the wire name
 * VerticalTimelineCreate, adding nothing.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Name = "VerticalTimelineCreate", Namespace = "http://services.example/commonlibrary/Common")]
    public class VerticalTimelineCreateDataContract : VerticalTimelineCreateDataContractGenerated
    {
    }
}
