/*
 * Serializable data contract for folder types; AdvancedSearch is 0 and so the default.
 */
using System;
using System.Runtime.Serialization;


namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum FolderTypeDataContract
    {
        [EnumMember] AdvancedSearch = 0,
        [EnumMember] CustomSearch = 1
    }
}
