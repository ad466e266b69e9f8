/*
 * Filter choices for the opportunity dossier workspace, sent by name; All is 0, so an unset value
 * reads as All.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum OpportunityDossierWorkspaceFilteringDataContract
    {
        [EnumMember]
        All,
        [EnumMember]
        New,
        [EnumMember]
        Viewed,
        [EnumMember]
        Invited,
        [EnumMember]
        Active,
        [EnumMember]
        NoReplies,
        [EnumMember]
        WithReplies,
    }
}
