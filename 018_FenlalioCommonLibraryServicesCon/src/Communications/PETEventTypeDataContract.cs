/*
 * Event types handled through the PET channel, twenty-two members numbered 0 to 21 in declaration
 * order. Channels such as SMS and Email sit next to integrations and user account actions in one
 * flat list, so the enum alone does not say which handler applies.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/06")]
    public enum PETEventTypeDataContract
    {
        [EnumMember]
        SMS,

        [EnumMember]
        Email,

        [EnumMember]
        INCI,

        /// <summary>
        /// Member casing varies, as in eAuction, INCI and XVergabe, and the serializer writes each
        /// name with exactly this casing.
        /// </summary>
        [EnumMember]
        eAuction,

        [EnumMember]
        Softlimits,

        [EnumMember]
        INCM,

        [EnumMember]
        ISVZ,

        [EnumMember]
        ScanMarket,

        [EnumMember]
        Connect,

        [EnumMember]
        CopyProcedureRequest,

        [EnumMember]
        SIIFIntegration,

        [EnumMember]
        XVergabe,

        [EnumMember]
        LRCCommunication,

        [EnumMember]
        RUPCommunication,

        [EnumMember]
        BPINCode,

        [EnumMember]
        CUFE,

        [EnumMember]
        CheckStateUser,

        [EnumMember]
        RecoveryUsername,

        [EnumMember]
        UnlockUser,

        [EnumMember]
        RecoveryPassword,

        [EnumMember]
        InteropMinsalud,
        
        /// <summary>
        /// Appending new members after SPGR (21) leaves every earlier numeric value unchanged.
        /// </summary>
        [EnumMember]
        SPGR
        
    }
}
