/*
 * Two workspace action choices sent by name; Actions is 0 and so the default.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum OpportunityDossierWorkspaceActionsDataContract
    {
        [EnumMember]
        Actions,
        [EnumMember]
        NotInterestedDecline,
    }
}
