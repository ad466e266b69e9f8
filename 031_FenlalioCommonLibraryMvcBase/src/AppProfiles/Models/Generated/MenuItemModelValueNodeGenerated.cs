using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
	/// <summary>
    /// MenuItemModelValueNodeGenerated class containing logic, which can be regenerated from code generator. Don't make
    /// any change in the partial/sub class, because of that.
	/// </summary>
    [Serializable]
   public abstract class MenuItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<MenuItemModel>
   { 
    
        /// <summary>
        /// Creates a node with no MenuItemModel value attached yet.
        /// </summary>
        public MenuItemModelValueNodeGenerated() 
            : base() {
        }


        /// <summary>
        /// Wraps an existing MenuItemModel, so a whole menu item can sit inside another tree as a
        /// single value.
        /// </summary>
        public MenuItemModelValueNodeGenerated(MenuItemModel value) : base(value) {}
 
    }
}
