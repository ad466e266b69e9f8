/*
 * Lists error kinds as a data contract enum; every member carries EnumMember, so
 * DataContractSerializer sends each one by its name, while the numeric values come only from
 * declaration order.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Supplier's error types
    /// </summary>
    [Serializable]
    [DataContract]
    public enum IdErrorDataContract
    {
        /// <summary>
        /// ERROR0 through ERROR20 take the values 0 to 20 implicitly, which makes GenericError 21
        /// and ApplicationProfileDoesNotExist 26; inserting a member anywhere shifts the number of
        /// every member after it.
        /// </summary>
        [EnumMember]
        ERROR0,
        [EnumMember]
        ERROR1,
        [EnumMember]
        ERROR2,
        [EnumMember]
        ERROR3,
        [EnumMember]
        ERROR4,
        [EnumMember]
        ERROR5,
        [EnumMember]
        ERROR6,
        [EnumMember]
        ERROR7,
        [EnumMember]
        ERROR8,
        [EnumMember]
        ERROR9,
        [EnumMember]
        ERROR10,
        [EnumMember]
        ERROR11,
        [EnumMember]
        ERROR12,
        [EnumMember]
        ERROR13,
        [EnumMember]
        ERROR14,
        [EnumMember]
        ERROR15,
        [EnumMember]
        ERROR16,
        [EnumMember]
        ERROR17,
        [EnumMember]
        ERROR18,
        [EnumMember]
        ERROR19,
        [EnumMember]
        ERROR20,
        [EnumMember]
        GenericError,
        [EnumMember]
        TemplateMismatch,
        [EnumMember]
        FileEmpty,
        [EnumMember]
        InvalidCountryCode,
        [EnumMember]
        MaxSizeExceeded,
        [EnumMember]
        ApplicationProfileDoesNotExist,
    }
}
