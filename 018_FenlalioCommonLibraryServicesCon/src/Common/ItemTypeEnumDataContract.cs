/*
 * Item kinds as a data contract enum sent by name: CDP is 0 and the default, then VigenciaOrdinary
 * is 1 and VigenciaExtraordinary 2.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum ItemTypeEnumDataContract
    {
        /// <summary>Catalogue product (codigo produto)</summary>
        [EnumMember]
        CDP,
        [EnumMember]
        VigenciaOrdinary,
        [EnumMember]
        VigenciaExtraordinary,
    }
}
