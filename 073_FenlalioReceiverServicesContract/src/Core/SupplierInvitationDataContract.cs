/*
 * Gives the supplier-invitation contract the wire name "SupplierInvitation". All its members come
 * from its base class.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.Data.SqlClient;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;


namespace Fenlalio.Receiver.Services.Contracts.Core
{
    [DataContract(Name = "SupplierInvitation", Namespace = "http://contracts.example/receiver/Core")]
    [Serializable()]
    public class SupplierInvitationDataContract : SupplierInvitationDataContractGenerated
    {
    }
}
