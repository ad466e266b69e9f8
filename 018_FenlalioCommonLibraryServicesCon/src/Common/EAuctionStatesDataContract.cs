/*
 * Serializable data contract listing seven e-auction states numbered 0 to 6. Each member carries
 * EnumMember, so the data contract serializer writes it by name, and renaming one changes what
 * clients receive.
 */
using System;
using System.Runtime.Serialization;


namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{

    [Serializable]
    [DataContract]
    public enum EAuctionStatesDataContract
    {
        [EnumMember] ReadyToStart = 0,
        [EnumMember] Start = 1,
        [EnumMember] Pause = 2,
        [EnumMember] Restart = 3,
        [EnumMember] Finish = 4,
        [EnumMember] Cancel = 5,
        [EnumMember] Deprecated = 6
    }
}
