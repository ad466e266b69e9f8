// Stand-in for the AlneDex procurement procedure profile engine members that part 037 (contract
// consumer agents) calls: the metadata of the step a document action leads to, and the market of a
// procedure profile catalog. The procedure profile store cannot be reached in this deployment, so
// the step lookup fails as a data access does when its database is down. The document and instance
// are taken as objects because their Marketplace types are built on top of this assembly. Only the
// members this project calls.
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Entities.Marketplace.ProcedureProfile
{
    /// <summary>The step of a procedure profile a document is in, and the action run on it.</summary>
    public partial class StepMetaData
    {
        public string ExecutedActionName { get; set; }
    }
}

namespace AlneDex.ProcurementProcedureProfile.Engine.Entities
{
    public static partial class ProcedureProfileHelper
    {
        /// <summary>The current step of the document in its procedure profile instance.</summary>
        public static AlneDex.Entities.Marketplace.ProcedureProfile.StepMetaData GetStepMetaData(object procedureDocument, object procedureProfileInstance, IRequestCaller caller)
        {
            throw new InvalidOperationException("The AlneDex procedure profile store is not available in this deployment (ProcedureProfileHelper.GetStepMetaData).");
        }
    }

    public partial class ProcedureProfileCatalog
    {
        public string MarketCode { get; set; }
    }
}
