/*
 * Declares the abstract validator base for GetMessageInfoByIdQueryQueryResultSetModel, which is
 * reached through the default validator that model's constructor installs.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;

    /// <summary>
    /// GetMessageInfoByIdQueryQueryResultSetModel Validator (generated)
    /// </summary>
    [Serializable]
    public abstract class GetMessageInfoByIdQueryQueryResultSetModelValidatorGenerated : NodeValidator<GetMessageInfoByIdQueryQueryResultSetModel>
    {

        #region Methods

        /// <summary>
        /// Nothing is read from the node, so blank strings or any Guid still pass.
        /// </summary>
        protected override Boolean OnValidate(GetMessageInfoByIdQueryQueryResultSetModel node)
        {
            Boolean retVal = true;
            
            // The result is always true.
            return retVal;
        }

        #endregion
    }
}
