/*
 * Sample email kinds sent by name; EmailTemplate is 0 and EmailContent 1.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum SendSampleEmailTypeDataContract
    {
        [EnumMember]
        EmailTemplate,
        [EnumMember]
        EmailContent ,
    }
}
