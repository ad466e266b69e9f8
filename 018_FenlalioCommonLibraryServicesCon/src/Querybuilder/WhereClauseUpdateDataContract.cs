/*
 * Publishes the where-clause update contract under the wire name WhereClauseUpdate in the
 * Querybuilder namespace. It adds no members, so the base class supplies every field, including
 * VersionNumber.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;








namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    [DataContract(Name = "WhereClauseUpdate", Namespace = "http://www.alnedex.example/commonlibrary/Querybuilder")]
    [Serializable]
    public class WhereClauseUpdateDataContract :
        WhereClauseUpdateDataContractGenerated
    {


    }
}
