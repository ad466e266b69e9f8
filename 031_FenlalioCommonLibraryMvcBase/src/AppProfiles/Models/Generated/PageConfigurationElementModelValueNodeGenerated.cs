using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
	/// <summary>
    /// PageConfigurationElementModelValueNodeGenerated class containing logic, which can be regenerated from code generator. Don't make
    /// any change in the partial/sub class, because of that.
	/// </summary>
    [Serializable]
   public abstract class PageConfigurationElementModelValueNodeGenerated : MVCEntityModelValueNodeBase<PageConfigurationElementModel>
   { 
    
        /// <summary>
        /// Creates a node with no PageConfigurationElementModel value attached.
        /// </summary>
        public PageConfigurationElementModelValueNodeGenerated() 
            : base() {
        }


        /// <summary>
        /// Wraps an existing element model so it can be stored as a single value in another tree.
        /// </summary>
        public PageConfigurationElementModelValueNodeGenerated(PageConfigurationElementModel value) : base(value) {}
 
    }
}
