namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
    
    /// <summary>
    /// Model class for the management interface.
    /// </summary>
    [Serializable()]
    public class BatchInputProcessManagementModel : Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated.BatchInputProcessManagementModelGenerated {
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessManagementModel node class.
        /// </summary>
        public BatchInputProcessManagementModel(BatchInputProcessManagementInitActionEnum? initAction, BatchInputProcessManagementPerspectiveEnum? initPerspective) : 
                base(initAction, initPerspective) {
        }
    }
    
    /// <summary>
    /// Value node class for the management interface.
    /// </summary>
    [Serializable()]
    public class BatchInputProcessManagementModelValueNode : Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated.BatchInputProcessManagementModelValueNodeGenerated {
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessManagementModelValueNode node class.
        /// </summary>
        public BatchInputProcessManagementModelValueNode() : 
                base() {
        }
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessManagementModelValueNode node class.
        /// </summary>
        public BatchInputProcessManagementModelValueNode(BatchInputProcessManagementModel value) : 
                base(value) {
        }
    }
    
    /// <summary>
    /// Node for the management interface.
    /// </summary>
    [Serializable()]
    public class BatchInputProcessManagementModelCollection : Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated.BatchInputProcessManagementModelCollectionGenerated {
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessManagementModelCollection node class.
        /// </summary>
        public BatchInputProcessManagementModelCollection() : 
                base() {
        }
    }
    
    /// <summary>
    /// Value node for the management interface.
    /// </summary>
    [Serializable()]
    public class BatchInputProcessManagementModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated.BatchInputProcessManagementModelValueNodeCollectionValueNodeGenerated {
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessManagementModelValueNodeCollection node class.
        /// </summary>
        public BatchInputProcessManagementModelValueNodeCollectionValueNode() : 
                base() {
        }
    }
    
    /// <summary>
    /// Validation rule for the BatchInputProcessManagementModel node class.
    /// </summary>
    [Serializable()]
    public class BatchInputProcessManagementModelValidator : Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated.BatchInputProcessManagementModelValidatorGenerated {
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessManagementModelValidator class.
        /// </summary>
        public BatchInputProcessManagementModelValidator() : 
                base() {
        }
    }
}
