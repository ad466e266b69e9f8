/*
 * Makes the generated node collection for GetMessageByIdAndOwnerQueryParametersModel concrete and
 * publicly constructible.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
   
    /// <summary>
    /// A strongly typed collection of GetMessageByIdAndOwnerQueryParametersModel.
    /// </summary>
    [Serializable]
    public class GetMessageByIdAndOwnerQueryParametersModelCollection : GetMessageByIdAndOwnerQueryParametersModelCollectionGenerated
    {
        #region Constructors
        
        /// <summary>
        /// Chains to the protected generated constructor, which only runs the NodeBase
        /// parameterless one.
        /// </summary>
        public GetMessageByIdAndOwnerQueryParametersModelCollection() : base()
        {
        }
        #endregion
    }
}
