using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Core {
    #region class ProcedureRulesCreateDataContract

    /// <summary>
    /// ProcedureRulesCreate object for data contact.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcedureRulesCreate", Namespace="http://contracts.example/receiver/Core")]
    public partial class ProcedureRulesCreateDataContract : ProcedureRulesCreateDataContractGenerated {
    }
    
    #endregion
}
