/*
 * Future budget states as a serializable data contract; NA is 0, so an unset field reads as NA
 * rather than NotAsked.
 */
using System;
using System.Runtime.Serialization;


namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{

    [Serializable]
    [DataContract]
    public enum FutureBudgetStateLOVDataContract
    {
        [EnumMember] NA = 0,
        [EnumMember] NotAsked = 1,
        [EnumMember] Asked = 2,
        [EnumMember] Approved = 3,
    }
}
