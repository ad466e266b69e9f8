/*
 * Provides the abstract value-node base that wraps a
 * GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel, and it serves as the item type
 * of the matching value-node collection.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;   
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;   
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;

    /// <summary>
    /// ValueNode for GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelValueNode (generated)
    /// </summary>
    [Serializable]
    public abstract class GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel>
    {

        #region Constructors

        /// <summary>
        /// Creates the node without a model, so the base constructor sets the starting state.
        /// </summary>
        public GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Forwards the given model unchanged to the base constructor, with no null check made
        /// here.
        /// </summary>
        public GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelValueNodeGenerated(GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel value) : base(value)
        {
        }

        #endregion
    }
}
