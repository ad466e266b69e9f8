/*
 * Pairs the vertical timeline item create and update contracts into one CUD list type; this is the
 * list a timeline carries its items in.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Namespace = "http://services.example/commonlibrary/Common")]
    public class VerticalTimelineItemCUDListDataContract : CUDListDataContract<VerticalTimelineItemCreateDataContract, VerticalTimelineItemUpdateDataContract>
    {
    }
}
