/*
 * A concrete result-set row model. The generated base constructor creates the Code, Name and
 * Extension string nodes, registers each as a child and attaches the result-set validator. IsDirty
 * checks all three nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class GetFileExtensionByCodeInMarketplaceQueryResultSetModel : GetFileExtensionByCodeInMarketplaceQueryResultSetModelGenerated
    {
        #region Constructors

        public GetFileExtensionByCodeInMarketplaceQueryResultSetModel() : base()
        {
        }


        #endregion
    }
}
