namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated {
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Collections;
    using System;
    using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Newtonsoft.Json;
    
    /// <summary>
    /// Value node class for the management interface.
    /// </summary>
    [Serializable()]
    public abstract class BatchInputProcessManagementModelValueNodeGenerated : MVCModelValueNodeBase<BatchInputProcessManagementModel> {
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessManagementModelValueNode node class.
        /// </summary>
        public BatchInputProcessManagementModelValueNodeGenerated() : 
                base() {
        }
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessManagementModelValueNode node class.
        /// </summary>
        public BatchInputProcessManagementModelValueNodeGenerated(BatchInputProcessManagementModel value) : 
                base(value) {
        }
    }
    
    /// <summary>
    /// Node for the management interface.
    /// </summary>
    [Serializable()]
    public abstract class BatchInputProcessManagementModelCollectionGenerated : NodeBase<BatchInputProcessManagementModel> {
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessManagementModelCollection node class.
        /// </summary>
        protected BatchInputProcessManagementModelCollectionGenerated() : 
                base() {
        }
    }
    
    /// <summary>
    /// Value node for the management interface.
    /// </summary>
    [Serializable()]
    public abstract class BatchInputProcessManagementModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<BatchInputProcessManagementModelValueNode, BatchInputProcessManagementModel> {
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessManagementModelValueNodeCollection node class.
        /// </summary>
        protected BatchInputProcessManagementModelValueNodeCollectionValueNodeGenerated() : 
                base() {
        }
    }
}
