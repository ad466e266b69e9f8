/*
 * Event categories for custom e-mails, seven members numbered 0 to 6. Resume is 3 both here and in
 * AlertGroupCodesDataContract, but User is 6 here and 5 there.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/06")]
    public enum CustomEmailEventTypeDataContract
    {
        [EnumMember]
        NewOppByInterest,
        [EnumMember]
        NewOppByInvite,
        [EnumMember]
        RelatedWithProcedure,
        [EnumMember]
        Resume,
        [EnumMember]
        FenlalioComunications,
        [EnumMember]
        Directory,
        [EnumMember]
        User
    }
}
