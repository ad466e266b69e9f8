/*
 * Makes the message-list parameter model concrete, and its generated base constructor builds the
 * address node, the type node, the two index nodes and the default validator.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel
    /// </summary>
    [Serializable]
    public class GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel : GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelGenerated
    {
        #region Constructors
        
        /// <summary>
        /// The body is empty, so StartIdx and EndIdx keep whatever the fresh nodes start with.
        /// </summary>
        public GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel()
        {
        }

        #endregion
    }
}
