/*
 * Closes the generic create, update and delete list contract over the where-clause create and
 * update types. It adds no members and, with no Name set, is named after this class.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;






namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    [DataContract(Namespace = "http://www.alnedex.example/commonlibrary/Querybuilder")]
    [Serializable]
    public class WhereClauseCUDListDataContract : CUDListDataContract<WhereClauseCreateDataContract, WhereClauseUpdateDataContract>
    {
    }
}
