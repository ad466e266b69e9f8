using System; 
using System.Linq; 
using Fenlalio.CommonLibrary.Common; 
using Fenlalio.CommonLibrary.MvcBase.Common.Models; 
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated; 
using Fenlalio.CommonLibrary.MvcLib; 
using Fenlalio.CommonLibrary.MvcLib.Models; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models 
{ 
    #region Classes

	#region GlobalViewSearchQueryParametersModel

	
	/// <summary>
    /// Empty, Custom model derived from the generated model.
    /// All custom logic should be specified within this class
    /// </summary>
    [Serializable]
    public class GlobalViewSearchQueryParametersModel
        : GlobalViewSearchQueryParametersModelGenerated
    {
    /// <summary>
    /// Adds nothing to the generated base; custom logic for the query parameters model belongs
    /// here, so the generated file can be regenerated without losing it.
    /// </summary>
    public GlobalViewSearchQueryParametersModel()
        {
			
        }

    }
	#endregion	
	#region GlobalViewSearchQueryParametersModelValueNode

	/// <summary>
    /// Empty partial class derived from GlobalViewSearchQueryParametersModelValueNodeGenerated.  
    /// All custom logic should be specified within this class.
    /// </summary>
    [Serializable]
    public partial class GlobalViewSearchQueryParametersModelValueNode 
        : GlobalViewSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor, kept alongside the wrapping one so the value node can be
        /// created before a model is assigned.
        /// </summary>
        public GlobalViewSearchQueryParametersModelValueNode()
        {
			
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public GlobalViewSearchQueryParametersModelValueNode(GlobalViewSearchQueryParametersModel value) : 
			base(value)
        {
			
        }
    }
	#endregion
	#region GlobalViewSearchQueryParametersModelCollection

	/// <summary>
    /// Empty partial class derived from GlobalViewSearchQueryParametersModelCollectionGenerated.  
    /// All custom logic should be specified within this class.
    /// </summary>
    [Serializable]
    public partial class GlobalViewSearchQueryParametersModelCollection 
        : GlobalViewSearchQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Collection of query parameter models built on the framework node base; it holds no extra
        /// state of its own.
        /// </summary>
        public GlobalViewSearchQueryParametersModelCollection()
        {
			
        }
    }
	#endregion
	#region GlobalViewSearchQueryParametersModelValueNodeCollectionValueNode

	/// <summary>
    /// Empty partial class derived from GlobalViewSearchQueryParametersModelValueNodeCollectionValueNodeGenerated.  
    /// All custom logic should be specified within this class.
    /// </summary>
    [Serializable]
    public partial class GlobalViewSearchQueryParametersModelValueNodeCollectionValueNode 
        : GlobalViewSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Collection of value nodes that each wrap one query parameters model, for use as a child
        /// of a larger tree.
        /// </summary>
        public GlobalViewSearchQueryParametersModelValueNodeCollectionValueNode()
        {
			
        }

    }
	#endregion	
	#region GlobalViewSearchQueryParametersModelValidator

	/// <summary>
    /// Empty class derived from GlobalViewSearchQueryParametersModelValidatorGenerated.  
    /// All custom logic should be specified within this class.
    /// </summary>
    [Serializable]
    public class GlobalViewSearchQueryParametersModelValidator
        : GlobalViewSearchQueryParametersModelValidatorGenerated
    {
        /// <summary>
        /// Validation rules for the query parameters model belong in this class; as shown it keeps
        /// the generated behaviour unchanged.
        /// </summary>
        public GlobalViewSearchQueryParametersModelValidator()
        {
			
        }
    }
	#endregion
    #endregion
}
