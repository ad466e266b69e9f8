/*
 * Line style of a vertical timeline, Solid (0) or Dashed (1), serialized by member name.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/11")]
    public enum VerticalTimelineTypeDataContract
    {
        [EnumMember]
        Solid,
        [EnumMember]
        Dashed
    }
}
