/*
 * Concrete, serializable collection node of GlobalSearchModel items; all of its behavior comes
 * from the generated NodeBase base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models {
    /// <summary>
    /// Serializable, so each contained GlobalSearchModel must serialize as well.
    /// </summary>
    [Serializable()]
    public class GlobalSearchModelCollection : Generated.GlobalSearchModelCollectionGenerated {

		#region Custom Methods

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalSearchModelCollection"/> class.
        /// </summary>
        public GlobalSearchModelCollection()  {
        }
    }
}
