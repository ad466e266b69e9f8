/*
 * Side of a vertical timeline an entry sits on, Left (0) or Right (1), serialized by name.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/11")]
    public enum VerticalTimelinePositionDataContract
    {
        [EnumMember]
        Left,
        [EnumMember]
        Right
    }
}
