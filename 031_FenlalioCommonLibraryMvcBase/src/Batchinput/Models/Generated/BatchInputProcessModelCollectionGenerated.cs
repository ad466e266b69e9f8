namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Newtonsoft.Json;
    
    /// <summary>
    /// Node for Fenlalio.CommonLibrary.Batchinput.Models.BatchInputProcessModel.
    /// </summary>
    [Serializable()]
    public abstract class BatchInputProcessModelCollectionGenerated : NodeBase<BatchInputProcessModel> {
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessModelCollection node class.
        /// </summary>
        protected BatchInputProcessModelCollectionGenerated() : 
                base() {
        }
    }
}
