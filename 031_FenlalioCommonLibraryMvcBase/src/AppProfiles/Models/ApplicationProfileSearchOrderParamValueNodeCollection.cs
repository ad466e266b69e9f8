/*
 * Gives a serializable collection of search-order value nodes. Its element value type is the
 * nullable enum, so entries may hold no order at all.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    [Serializable]
    public class ApplicationProfileSearchOrderParamValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchOrderParamValueNode, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchOrderParamDataContract?> {
        /// <summary>
        /// Creates an empty collection; entries are added through the inherited base members.
        /// </summary>
        public ApplicationProfileSearchOrderParamValueNodeCollection() {
        }
    }
}
