using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Receiver.Services.Contracts.Core {
    #region class ProcedureRulesCUDListDataContract

    /// <summary>
    /// ProcedureRules data contact.
    /// </summary>
    [System.Serializable()]
    [DataContract(Namespace = "http://contracts.example/receiver/Core")]
    public partial class ProcedureRulesCUDListDataContract : CUDListDataContract<ProcedureRulesCreateDataContract, ProcedureRulesUpdateDataContract>   {
    }
    
    #endregion
}
