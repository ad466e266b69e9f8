/*
 * A collection value node whose items are
 * GetFileExtensionByCodeInMarketplaceQueryResultSetModelValueNode wrappers, as typed by
 * MVCModelValueNodeCollectionBase. The generated base constructor is protected, so this public one
 * is how the collection is created.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class GetFileExtensionByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNode : GetFileExtensionByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        public GetFileExtensionByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNode() : base()
        {
        }


        #endregion
    }
}
