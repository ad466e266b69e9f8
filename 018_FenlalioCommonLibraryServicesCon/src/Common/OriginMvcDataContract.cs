/*
 * Two workspace origins as a data contract enum sent by name; BuyerDossierWorkspace is 0.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum OriginMvcDataContract
    {
        [EnumMember]
        BuyerDossierWorkspace,
        [EnumMember]
        OpportunityDossierWorkspace,
    }
}
