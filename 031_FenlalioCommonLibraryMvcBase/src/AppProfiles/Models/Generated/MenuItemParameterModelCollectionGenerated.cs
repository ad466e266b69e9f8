using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
	/// <summary>
    /// MenuItemParameterModelCollectionGenerated class containing logic, which can be regenerated from code generator. Don't make
    /// any change in the partial/sub class, because of that.
	/// </summary>
    [Serializable]
   public abstract class MenuItemParameterModelCollectionGenerated : NodeBase<MenuItemParameterModel>
   { 

        /// <summary>
        /// Protected, so only subclasses can create an instance; it holds MenuItemParameterModel
        /// children.
        /// </summary>
        protected MenuItemParameterModelCollectionGenerated() 
            : base() {
        }
   
    }
}
