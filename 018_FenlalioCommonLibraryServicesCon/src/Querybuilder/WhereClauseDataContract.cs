/*
 * Publishes the where-clause contract under the wire name WhereClause in the Querybuilder
 * namespace. It declares no members of its own, so all serialized fields come from the base.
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
    [DataContract(Name = "WhereClause", Namespace = "http://www.alnedex.example/commonlibrary/Querybuilder")]
    [Serializable]
    public class WhereClauseDataContract :
        WhereClauseDataContractGenerated
    {


    }
}
