/*
 * Thin concrete classes over the generated bases for the communication address model. None adds
 * members beyond empty constructors, so fields, child nodes, cloning and validation all come from
 * the generated code. The parameterless model constructor runs the generated one, which builds and
 * registers every child node.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models {
    #region Using Directives
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Communications;
	using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
    #endregion
    
    [Serializable()]
    public class CommunicationAddressModel : CommunicationAddressModelGenerated {
        #region Constructors
        public CommunicationAddressModel() {
        }
        #endregion
    }
	
    [Serializable()]
    public class CommunicationAddressModelValueNode : CommunicationAddressModelValueNodeGenerated {
        #region Constructors
        public CommunicationAddressModelValueNode() {
        }
        
        /// <summary>
        /// Hands the model to the generated base, which wraps it as this node's value.
        /// </summary>
        public CommunicationAddressModelValueNode(CommunicationAddressModel value) : 
                base(value) {
        }
        #endregion
    }
	
	[Serializable()]
	public class CommunicationAddressModelCollection : CommunicationAddressModelCollectionGenerated {
		#region Constructors
        public CommunicationAddressModelCollection() {
        }
		#endregion
	}
	
    [Serializable()]
	public class CommunicationAddressModelValueNodeCollectionValueNode : CommunicationAddressModelValueNodeCollectionValueNodeGenerated {
		#region Constructors
        public CommunicationAddressModelValueNodeCollectionValueNode() {
        }
		#endregion	
	}
	
    /// <summary>
    /// Adds no override, so the inherited OnValidate returns true for any model.
    /// </summary>
    [Serializable()]
    public class CommunicationAddressModelValidator : CommunicationAddressModelValidatorGenerated {
    }
}
