/*
 * Exposes the more-info contract as MoreInfo on the wire; all members come unchanged from the base
 * class.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Name = "MoreInfo", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class MoreInfoDataContract : MoreInfoDataContractGenerated
    {
        
    }
}
