/*
 * Serializable data contract naming five global-view object types numbered 0 to 4; ContractNotice,
 * as 0, is the default value.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum GlobalViewObjectTypeDataContract
    {
        [EnumMember]
        ContractNotice = 0,
        [EnumMember]
        BuyerDossier = 1,
        [EnumMember]
        OpportunityDossier = 2,
        [EnumMember]
        Lead = 3,
        [EnumMember]
        ProcedureReply = 4
    }
}
