/*
 * Supplies the abstract generic node base, typed over
 * GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel, from which the concrete collection
 * class of the same name derives.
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
    /// GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelCollection (generated)
    /// </summary>
    [Serializable]
    public abstract class GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelCollectionGenerated : NodeBase<GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel>
    {
        #region Constructors
        /// <summary>
        /// This constructor is protected, so only subclasses can build the type, and it adds
        /// nothing beyond running the NodeBase parameterless constructor.
        /// </summary>
        protected GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelCollectionGenerated() : base()
        {
        }
        #endregion
    }    
}
