/*
 * Names the generated cache instance update contract CacheInstanceUpdate on the wire, in the same
 * XML namespace as its base, and adds no members.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
    [Serializable()]
    [DataContract(Name="CacheInstanceUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Configuration")]
    public class CacheInstanceUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.CacheInstanceUpdateDataContractGenerated
    {
        public CacheInstanceUpdateDataContract()
        {
        }
    }
}
