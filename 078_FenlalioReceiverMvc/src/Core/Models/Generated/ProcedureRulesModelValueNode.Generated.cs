/*
 * Serves as the base for ProcedureRulesModelValueNode, a value node that wraps a single
 * ProcedureRulesModel. Both constructors pass straight to MVCEntityModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
    using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class ProcedureRulesModelValueNodeGenerated : MVCEntityModelValueNodeBase<ProcedureRulesModel>
    {
        public ProcedureRulesModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Wraps the given model as this node's value.
        /// </summary>
        public ProcedureRulesModelValueNodeGenerated(ProcedureRulesModel value)
            : base(value)
        {
        }
    }
}
