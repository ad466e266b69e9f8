/*
 * Gives the envelope-create contract a fixed wire name on top of the base class that holds its
 * fields. It also closes the generic CUDListDataContract over the create and update envelope
 * types.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.Data.SqlClient;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;


namespace Fenlalio.Receiver.Services.Contracts.Core
{
    /// <summary>
    /// Fixes the wire name as "FenlalioReceiverEnvelopeCreate"; changing it breaks bound clients.
    /// </summary>
    [DataContract(Name = "FenlalioReceiverEnvelopeCreate", Namespace = "http://contracts.example/receiver/Core")]
    [Serializable()]
    public class FenlalioReceiverEnvelopeCreateDataContract : FenlalioReceiverEnvelopeCreateDataContractGenerated
    {
    }

    /// <summary>
    /// No Name is given, so the wire name is the class name itself. Renaming this class changes the
    /// contract.
    /// </summary>
    [DataContract(Namespace = "http://contracts.example/receiver/Core")]
    [Serializable()]
    public class FenlalioReceiverEnvelopeCUDListDataContract : CUDListDataContract<FenlalioReceiverEnvelopeCreateDataContract, FenlalioReceiverEnvelopeUpdateDataContract>
    {
    }
}
