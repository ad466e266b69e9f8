using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcLib;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
	/// <summary>
    /// MenuItemModelValueNodeCollectionValueNodeGenerated class containing logic, which can be regenerated from code generator. Don't make
    /// any change in the partial/sub class, because of that.
	/// </summary>
    [Serializable]
   public abstract class MenuItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MenuItemModelValueNode, MenuItemModel>
   { 

        /// <summary>
        /// Protected, so only MenuItemModelValueNodeCollectionValueNode creates instances; it holds
        /// MenuItemModelValueNode items that each wrap one MenuItemModel.
        /// </summary>
        protected MenuItemModelValueNodeCollectionValueNodeGenerated() 
            : base() {
        }
   
    }
}
