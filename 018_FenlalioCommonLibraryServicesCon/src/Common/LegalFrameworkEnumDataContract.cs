/*
 * Legal framework codes as a serializable data contract enum; each member is sent by name, so the
 * identifier itself is the wire value.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Legal Frameworks exposed in the Application Options
    /// </summary>
    [Serializable]
    [DataContract]
    public enum LegalFrameworkEnumDataContract
    {
        /// <summary>
        /// Values follow declaration order from GEN1 at 0 to BVERGG at 19, so adding a code in the
        /// middle shifts the number of every code after it.
        /// </summary>
        [EnumMember]
        GEN1,
        [EnumMember]
        GEN2,
        [EnumMember]
        CCPT,
        [EnumMember]
        CCPTA,
        [EnumMember]
        CCPTM,
        [EnumMember]
        CCPEX,
        [EnumMember]
        PRIVADO,
        [EnumMember]
        EC200417,
        [EnumMember]
        EC200418,
        [EnumMember]
        CCES,
        [EnumMember]
        CCESEX,
        [EnumMember]
        EXCLUIDA,
        [EnumMember]
        CZECH,
        [EnumMember]
        CCCZEX,
        [EnumMember]
        NOAPLICABLE,
        [EnumMember]
        VOB,
        [EnumMember]
        VOL,
        [EnumMember]
        CCESLF,
        [EnumMember]
        NOAPLICABLEMX,
        [EnumMember]
        BVERGG,
    }
}
