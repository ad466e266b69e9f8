using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcLib;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
	/// <summary>
    /// MenuItemParameterModelValueNodeCollectionValueNodeGenerated class containing logic, which can be regenerated from code generator. Don't make
    /// any change in the partial/sub class, because of that.
	/// </summary>
    [Serializable]
   public abstract class MenuItemParameterModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MenuItemParameterModelValueNode, MenuItemParameterModel>
   { 

        /// <summary>
        /// Protected, so only the concrete subclass creates instances; its items are
        /// MenuItemParameterModelValueNode wrappers.
        /// </summary>
        protected MenuItemParameterModelValueNodeCollectionValueNodeGenerated() 
            : base() {
        }
   
    }
}
