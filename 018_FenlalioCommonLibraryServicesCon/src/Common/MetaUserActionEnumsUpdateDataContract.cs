/*
 * Publishes the enums update shape as MetaUserActionEnumsUpdate on the wire, adding nothing to the
 * inherited Id and VersionNumber.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Name = "MetaUserActionEnumsUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaUserActionEnumsUpdateDataContract : MetaUserActionEnumsUpdateDataContractGenerated
    {
        
    }
}
