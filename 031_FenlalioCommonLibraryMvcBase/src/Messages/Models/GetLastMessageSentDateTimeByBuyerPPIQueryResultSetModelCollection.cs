/*
 * Makes the generated node collection for GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel
 * concrete and publicly constructible.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
   
    /// <summary>
    /// A strongly typed collection of GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel.
    /// </summary>
    [Serializable]
    public class GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelCollection : GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelCollectionGenerated
    {
        #region Constructors
        
        /// <summary>
        /// This constructor only chains to the protected generated constructor, which in turn runs
        /// the NodeBase parameterless one.
        /// </summary>
        public GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelCollection() : base()
        {
        }
        #endregion
    }
}
