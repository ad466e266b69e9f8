/*
 * Queue kinds, with Email as the only member and therefore also the default value 0.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Queue Types
    /// </summary>
    [Serializable]
    [DataContract]
    public enum MessageQueueTypeDataContract
    {
        [EnumMember]
        Email,
    }
}
