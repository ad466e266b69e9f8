namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated {
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Collections;
    using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Newtonsoft.Json;
    
    /// <summary>
    /// Value node for Fenlalio.CommonLibrary.Batchinput.Models.BatchInputProcessModel.
    /// </summary>
    [Serializable()]
    public abstract class BatchInputProcessModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<BatchInputProcessModelValueNode, BatchInputProcessModel> {
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessModelValueNodeCollection node class.
        /// </summary>
        protected BatchInputProcessModelValueNodeCollectionValueNodeGenerated() : 
                base() {
        }
    }
}
