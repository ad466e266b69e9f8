using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Core {
    #region class ProcedureRulesDataContract

    /// <summary>
    /// ProcedureRules object for data contact.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcedureRules", Namespace="http://contracts.example/receiver/Core")]
    public partial class ProcedureRulesDataContract : ProcedureRulesDataContractGenerated {
    }
    
    #endregion
}
