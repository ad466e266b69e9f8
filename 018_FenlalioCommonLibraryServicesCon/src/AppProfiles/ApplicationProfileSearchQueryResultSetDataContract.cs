/*
 * One result row of the general application profile search, made of an Id and a Description from
 * the generated base. The Name attribute fixes the serialized type name.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Constants;
using AlneDex.Archive.Client;


namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [Serializable]
    [DataContract(Name = "ApplicationProfileSearchQueryResultSet", Namespace = ProfileServiceNamespaces.DataContractsNamespace)]
    public class ApplicationProfileSearchQueryResultSetDataContract : Generated.ApplicationProfileSearchQueryResultSetDataContractGenerated
    {
        public ApplicationProfileSearchQueryResultSetDataContract() : base()
        {
        }
    }
}
