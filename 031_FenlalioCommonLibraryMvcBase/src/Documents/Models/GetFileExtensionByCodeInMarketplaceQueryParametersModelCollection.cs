/*
 * A concrete collection of query-parameters models. The generated NodeBase subclass has only a
 * protected constructor, so this public parameterless constructor is what lets callers create one.
 * It adds no other members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class GetFileExtensionByCodeInMarketplaceQueryParametersModelCollection : GetFileExtensionByCodeInMarketplaceQueryParametersModelCollectionGenerated
    {
        #region Constructors

        public GetFileExtensionByCodeInMarketplaceQueryParametersModelCollection() : base()
        {
        }
        #endregion
    }
}
