/*
 * Fixed set of registration security questions, each spelled out as an underscore-joined member
 * name, plus Define_your_question as the last member (5); with EnumMember and no Value, that exact
 * name is what the serializer writes.
 */
using System;
using System.Runtime.Serialization;


namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{

    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/11")]
    public enum UserRegisterSecurityQuestionDataContract
    {
        [EnumMember]
        What_was_your_childhood_nickname,

        [EnumMember]
        What_is_the_middle_name_of_your_grandfather,

        [EnumMember]
        In_what_city_or_town_was_your_first_job,

        [EnumMember]
        What_was_your_childhood_phone_number,

        [EnumMember]
        What_was_the_last_name_of_your_primary_school_teacher,

        [EnumMember]
        Define_your_question
    }
}
