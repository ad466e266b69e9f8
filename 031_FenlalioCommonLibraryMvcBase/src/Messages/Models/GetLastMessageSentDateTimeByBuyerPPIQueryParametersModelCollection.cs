/*
 * Makes the generated node collection for GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel
 * concrete, so it can be constructed publicly.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
   
    /// <summary>
    /// A strongly typed collection of GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel.
    /// </summary>
    [Serializable]
    public class GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelCollection : GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelCollectionGenerated
    {
        #region Constructors
        
        /// <summary>
        /// This public constructor only chains to the protected generated one, which in turn runs
        /// the NodeBase parameterless constructor.
        /// </summary>
        public GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelCollection() : base()
        {
        }
        #endregion
    }
}
