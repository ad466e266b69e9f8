using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
	/// <summary>
    /// MenuItemParameterModelValueNodeGenerated class containing logic, which can be regenerated from code generator. Don't make
    /// any change in the partial/sub class, because of that.
	/// </summary>
    [Serializable]
   public abstract class MenuItemParameterModelValueNodeGenerated : MVCEntityModelValueNodeBase<MenuItemParameterModel>
   { 
    
        /// <summary>
        /// Creates a node with no MenuItemParameterModel value attached yet.
        /// </summary>
        public MenuItemParameterModelValueNodeGenerated() 
            : base() {
        }


        /// <summary>
        /// Wraps an existing parameter model so it can be held as one value inside another node.
        /// </summary>
        public MenuItemParameterModelValueNodeGenerated(MenuItemParameterModel value) : base(value) {}
 
    }
}
