/*
 * Funding sources as a data contract enum, sent by name, with values 0 to 4 in declaration order.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum OtherFundsLovDataContract
    {
        /// <summary>Programa (nacional) co-financiado.</summary>
        [EnumMember]
        NationalProgramFunded,
        /// <summary>Programa (regional autonomo) co-financiado.</summary>
        [EnumMember]
        AutonomicRegionProgramFunded,
        /// <summary>
        /// LocalProgramFunded is 2; the two members below keep 3 and 4 only while nothing is
        /// inserted above them.
        /// </summary>
        [EnumMember]
        LocalProgramFunded,
        [EnumMember]
        InnovativeTechnology,
        [EnumMember]
        PreCommercialPublicProcurement,
    }
}
