/*
 * Declares the generated abstract value node that wraps a single NodeConfigurationModel. Both
 * constructors only forward to MVCEntityModelValueNodeBase and add no logic of their own.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated
{
    [Serializable]
    public abstract class NodeConfigurationModelValueNodeGenerated : MVCEntityModelValueNodeBase<NodeConfigurationModel>
    {
        #region Constructors

        public NodeConfigurationModelValueNodeGenerated() : base() { }

        /// <summary>
        /// This overload hands the given model straight to the base constructor. The parameterless
        /// constructor above passes no value.
        /// </summary>
        public NodeConfigurationModelValueNodeGenerated(NodeConfigurationModel value) : base(value) { }

        #endregion
    }
}
