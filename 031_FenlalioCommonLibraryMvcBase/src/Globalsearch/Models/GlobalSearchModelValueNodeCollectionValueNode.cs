/*
 * Concrete value node holding a collection of GlobalSearchModel value nodes. Every member comes
 * from the generated base, and the parameterless constructor only chains to it.
 */
using System;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models {
    /// <summary>
    /// Serializable, matching the model and value node types it holds.
    /// </summary>
    [Serializable()]
    public class GlobalSearchModelValueNodeCollectionValueNode : Generated.GlobalSearchModelValueNodeCollectionValueNodeGenerated {

		#region Custom Methods

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalSearchModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public GlobalSearchModelValueNodeCollectionValueNode() : base() { }
    }
}
