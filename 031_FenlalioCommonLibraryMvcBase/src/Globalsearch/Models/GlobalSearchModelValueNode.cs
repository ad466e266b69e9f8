using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models {
    /// <summary>
    /// This value node wraps a GlobalSearchModel so that a whole model can sit as a single node in
    /// a tree. It is serializable so it can be stored along with the tree.
    /// </summary>
    [Serializable()]
    public class GlobalSearchModelValueNode : Generated.GlobalSearchModelValueNodeGenerated {

		#region Custom Methods

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalSearchModelValueNode"/> class.
        /// </summary>
        public GlobalSearchModelValueNode() : base() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalSearchModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GlobalSearchModelValueNode(GlobalSearchModel value) : base(value) {
        }
    }
}
