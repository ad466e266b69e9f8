/*
 * Names the supplier-invitation create contract "SupplierInvitationCreate" on the wire. It also
 * closes CUDListDataContract over the create and update invitation types.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.Data.SqlClient;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;


namespace Fenlalio.Receiver.Services.Contracts.Core
{
    [DataContract(Name = "SupplierInvitationCreate", Namespace = "http://contracts.example/receiver/Core")]
    [Serializable()]
    public class SupplierInvitationCreateDataContract : SupplierInvitationCreateDataContractGenerated
    {
    }

    /// <summary>
    /// No Name is given here, so the class name is the wire name and renaming the class changes the
    /// contract.
    /// </summary>
    [DataContract(Namespace = "http://contracts.example/receiver/Core")]
    [Serializable()]
    public class SupplierInvitationCUDListDataContract : CUDListDataContract<SupplierInvitationCreateDataContract, SupplierInvitationUpdateDataContract>
    {
    }
}
