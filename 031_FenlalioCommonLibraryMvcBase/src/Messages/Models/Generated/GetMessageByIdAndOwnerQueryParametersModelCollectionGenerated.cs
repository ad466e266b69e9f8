/*
 * Supplies the abstract generic node base, typed over GetMessageByIdAndOwnerQueryParametersModel,
 * for the concrete collection class of that name.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// GetMessageByIdAndOwnerQueryParametersModelCollection (generated)
    /// </summary>
    [Serializable]
    public abstract class GetMessageByIdAndOwnerQueryParametersModelCollectionGenerated : NodeBase<GetMessageByIdAndOwnerQueryParametersModel>
    {
        #region Constructors
        /// <summary>
        /// This constructor is protected and empty, and subclass constructors such as the public
        /// one in GetMessageByIdAndOwnerQueryParametersModelCollection reach the NodeBase
        /// parameterless setup through it.
        /// </summary>
        protected GetMessageByIdAndOwnerQueryParametersModelCollectionGenerated() : base()
        {
        }
        #endregion
    }    
}
