/*
 * Sort orders for the opportunity dossier workspace, sent by name; LastModified is 0 and the
 * default.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum OpportunityDossierWorkspaceSortingDataContract
    {
        /// <summary>
        /// Values run in declaration order up to ODReferenceDESC at 6.
        /// </summary>
        [EnumMember]
        LastModified,
        [EnumMember]
        NearestDeadlineForReply,
        [EnumMember]
        FarthestDeadlineForReply,
        [EnumMember]
        MostRecentlyPublished,
        [EnumMember]
        LeastRecentlyPublished,
        [EnumMember]
        ODReferenceASC,
        [EnumMember]
        ODReferenceDESC,
    }
}
