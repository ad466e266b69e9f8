/*
 * Error codes for external integration as a serializable data contract. The numbers leave gaps and
 * group by tens, so a new code should take a free number in its group. Existing numbers and names
 * must not change, since the serializer writes names and stored values keep numbers.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{

    [Serializable]
    [DataContract]
    public enum ExternalIntegrationErrorCodesDataContract
    {
        /// <summary>
        /// Codes 0 to 4 form the first group; ConfigurationNotFound, as 0, is also the value of an
        /// unset field.
        /// </summary>
        [EnumMember]
        ConfigurationNotFound = 0,

        [EnumMember]
        InvalidAuthentication = 1,

        [EnumMember]
        AccountLocked = 2,

        [EnumMember]
        TooManyConnections = 3,

        [EnumMember]
        InvalidOffer = 4,

        [EnumMember]
        InvalidMembership = 10,

        /// <summary>
        /// Input codes run 20 to 22.
        /// </summary>
        [EnumMember]
        InvalidInput = 20,

        [EnumMember]
        InputCannotBeNull = 21,

        [EnumMember]
        InputNotFound = 22,

        /// <summary>
        /// Argument codes run 30 to 34.
        /// </summary>
        [EnumMember]
        InvalidArgument = 30,

        [EnumMember]
        ArgumentNotEditable = 31,

        [EnumMember]
        MissingArgument = 32,

        [EnumMember]
        TooManyArguments = 33,

        [EnumMember]
        MandatoryArgument = 34,

        [EnumMember]
        NoAccess = 40,

        /// <summary>
        /// From 100 upward the codes come as 100, then 110 and 111, then 120 and 121.
        /// </summary>
        [EnumMember]
        SystemError = 100,

        [EnumMember]
        ObjectNotFound = 110,

        [EnumMember]
        NotPossibleToProceed = 111,

        [EnumMember]
        ReferenceAlreadyExists = 120,

        [EnumMember]
        CompanyDoesNotExist = 121
    }
}
