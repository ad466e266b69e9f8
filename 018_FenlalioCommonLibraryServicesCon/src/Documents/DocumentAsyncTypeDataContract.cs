/*
 * Kind of asynchronous document: Message (0), BuyerDossier (1) or OpportunityDossier (2),
 * serialized by member name.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/06")]
    public enum DocumentAsyncTypeDataContract
    {
        [EnumMember]
        Message,
        [EnumMember]
        BuyerDossier,
        [EnumMember]
        OpportunityDossier
    }
}
