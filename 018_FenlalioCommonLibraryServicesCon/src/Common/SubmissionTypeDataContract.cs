/*
 * Submission kinds with explicit, spaced values 0, 10 and 20; the explicit numbers stay the same
 * if members are reordered.
 */
using System;
using System.Runtime.Serialization;


namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/11")]
    public enum SubmissionTypeDataContract
    {
        [EnumMember]
        Base = 0,
        [EnumMember]
        Variant = 10,
        [EnumMember]
        ReplyReview = 20
    }
}
