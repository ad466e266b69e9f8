/*
 * Fixed workspace views as a data contract enum, each member sent by its upper-case name; RECEIVED
 * is 0 and FAVORITES 7, following declaration order.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum OpportunityDossierWorkspaceFixedViewsDataContract
    {
        [EnumMember]
        RECEIVED,
        [EnumMember]
        WITHINTEREST,
        [EnumMember]
        INREPLY,
        [EnumMember]
        REPLIED,
        [EnumMember]
        AWARDED,
        [EnumMember]
        LOST,
        [EnumMember]
        EXPIREDDECLINED,
        [EnumMember]
        FAVORITES,
    }
}
