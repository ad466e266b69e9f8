/*
 * Exposes the enums contract under the wire name MetaUserActionEnums, inheriting Id and
 * ExtensionData unchanged and adding no members.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Name = "MetaUserActionEnums", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaUserActionEnumsDataContract : MetaUserActionEnumsDataContractGenerated
    {
        
    }
}
