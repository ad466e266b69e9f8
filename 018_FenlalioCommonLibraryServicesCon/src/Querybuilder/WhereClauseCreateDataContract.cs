/*
 * Publishes the where-clause create contract under the wire name WhereClauseCreate in the
 * Querybuilder namespace. It declares no members, so the base class supplies every serialized
 * field.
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
    [DataContract(Name = "WhereClauseCreate", Namespace = "http://www.alnedex.example/commonlibrary/Querybuilder")]
    [Serializable]
    public class WhereClauseCreateDataContract :
        WhereClauseCreateDataContractGenerated
    {


    }
}
