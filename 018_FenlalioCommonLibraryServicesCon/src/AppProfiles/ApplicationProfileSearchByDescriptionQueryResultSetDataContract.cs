/*
 * One result row of the search by description, holding an Id and a Description inherited from the
 * generated base. The response message returns these rows inside a CustomListDataContract, and the
 * Name sets the serialized type name.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Constants;
using AlneDex.Archive.Client;


namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [Serializable]
    [DataContract(Name = "ApplicationProfileSearchByDescriptionQueryResultSet", Namespace = ProfileServiceNamespaces.DataContractsNamespace)]
    public class ApplicationProfileSearchByDescriptionQueryResultSetDataContract : Generated.ApplicationProfileSearchByDescriptionQueryResultSetDataContractGenerated
    {
        public ApplicationProfileSearchByDescriptionQueryResultSetDataContract() : base()
        {
        }
    }
}
