/*
 * Serves as the base for ProcedureRulesModelCollection: a NodeBase typed to hold
 * ProcedureRulesModel children, with no members added at this level.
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
    public abstract class ProcedureRulesModelCollectionGenerated : NodeBase<ProcedureRulesModel>
    {
    }
}
