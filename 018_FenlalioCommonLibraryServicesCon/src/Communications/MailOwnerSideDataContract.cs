/*
 * Side that owns a mail. None is declared last, so it is 2, and an unset field defaults to Buyer
 * (0).
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/09")]
    public enum MailOwnerSideDataContract
    {
        [EnumMember]
        Buyer,
        [EnumMember]
        Supplier,
        [EnumMember]
        None
    }
}
