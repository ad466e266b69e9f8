/*
 * Gives the supplier-invitation update contract the wire name "SupplierInvitationUpdate". All its
 * members, VersionNumber included, come from its base class.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.Data.SqlClient;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;


namespace Fenlalio.Receiver.Services.Contracts.Core
{
    [DataContract(Name = "SupplierInvitationUpdate", Namespace = "http://contracts.example/receiver/Core")]
    [Serializable()]
    public class SupplierInvitationUpdateDataContract : SupplierInvitationUpdateDataContractGenerated
    {
    }
}
