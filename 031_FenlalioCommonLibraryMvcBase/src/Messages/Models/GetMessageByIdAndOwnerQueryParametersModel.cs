/*
 * Makes the message lookup parameter model concrete, and its generated base constructor builds the
 * four child nodes and the default validator.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// GetMessageByIdAndOwnerQueryParametersModel
    /// </summary>
    [Serializable]
    public class GetMessageByIdAndOwnerQueryParametersModel : GetMessageByIdAndOwnerQueryParametersModelGenerated
    {
        #region Constructors
        
        /// <summary>
        /// The body is empty because all setup happens in the base constructor, which runs first.
        /// </summary>
        public GetMessageByIdAndOwnerQueryParametersModel()
        {
        }

        #endregion
    }
}
