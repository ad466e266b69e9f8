/*
 * Exposes the concrete, instantiable parameter model for the last-sent date-time lookup on top of
 * its generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel
    /// </summary>
    [Serializable]
    public class GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel : GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelGenerated
    {
        #region Constructors
        
        /// <summary>
        /// This constructor adds no setup, so the implicit call to the base parameterless
        /// constructor does all the work.
        /// </summary>
        public GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel()
        {
        }

        #endregion
    }
}
