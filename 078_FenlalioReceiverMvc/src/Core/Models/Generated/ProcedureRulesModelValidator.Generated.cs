/*
 * Supplies the validation hook that ProcedureRulesModel instances use through
 * ProcedureRulesModelValidator, which the model's constructor assigns.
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
    public abstract class ProcedureRulesModelValidatorGenerated : NodeValidator<ProcedureRulesModel>
    {
        /// <summary>
        /// Reports every node as valid: valid starts true and no check changes it before it is
        /// returned.
        /// </summary>
        protected override bool OnValidate(ProcedureRulesModel node)
        {
            bool valid = true;

            return valid;
        }
    }
}
