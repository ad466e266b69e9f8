/*
 * Binds the generic tree node base to the search-by-description result-row model, forming the base
 * of the concrete result collection.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
    [Serializable]
    public abstract class ApplicationProfileSearchByDescriptionQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchByDescriptionQueryResultSetModel> {
    }
}
