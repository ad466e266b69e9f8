/*
 * Supplies the abstract generic node base, typed over
 * GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel, for the concrete collection
 * class of that name.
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
    /// GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelCollection (generated)
    /// </summary>
    [Serializable]
    public abstract class GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelCollectionGenerated : NodeBase<GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel>
    {
        #region Constructors
        /// <summary>
        /// This constructor is protected and empty, so subclasses chain through it to the NodeBase
        /// parameterless constructor and gain no extra setup.
        /// </summary>
        protected GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelCollectionGenerated() : base()
        {
        }
        #endregion
    }    
}
