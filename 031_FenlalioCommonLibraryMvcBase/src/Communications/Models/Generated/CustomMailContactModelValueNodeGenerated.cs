/*
 * Abstract base for a value node holding one CustomMailContactModel, tying
 * MVCEntityModelValueNodeBase to that model type; the two constructors add no logic and pass an
 * empty or given value straight to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;



using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class CustomMailContactModelValueNodeGenerated : MVCEntityModelValueNodeBase<CustomMailContactModel>
    {
        #region Constructors
        public CustomMailContactModelValueNodeGenerated() : base()
        {
        }

        public CustomMailContactModelValueNodeGenerated(CustomMailContactModel value) : base(value)
        {
        }
        #endregion
    }
}
