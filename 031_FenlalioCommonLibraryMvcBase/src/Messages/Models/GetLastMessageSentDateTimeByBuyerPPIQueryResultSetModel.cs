/*
 * Makes the result-set model concrete. Constructing it runs the generated constructor, which
 * creates and registers LastMessageSentDateTime and installs the default validator.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel
    /// </summary>
    [Serializable]
    public class GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel : GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelGenerated
    {
        #region Constructors
        
        /// <summary>
        /// The body is empty because every child node already exists once the base constructor
        /// returns.
        /// </summary>
        public GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel()
        {
        }

        #endregion
    }
}
