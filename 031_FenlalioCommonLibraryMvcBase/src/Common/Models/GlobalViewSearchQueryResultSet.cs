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

	#region GlobalViewSearchQueryResultSetModel

	
	/// <summary>
    /// Empty, Custom model derived from the generated model.
    /// All custom logic should be specified within this class
    /// </summary>
    [Serializable]
    public class GlobalViewSearchQueryResultSetModel
        : GlobalViewSearchQueryResultSetModelGenerated
    {
        /// <summary>
        /// Custom logic for the result set model goes here; the generated base already creates the
        /// Id, ObjectId and ObjectVersion nodes.
        /// </summary>
        public GlobalViewSearchQueryResultSetModel()
        {
			
        }

    }
	#endregion	
	#region GlobalViewSearchQueryResultSetModelValueNode

	/// <summary>
    /// Empty partial class derived from GlobalViewSearchQueryResultSetModelValueNodeGenerated.  
    /// All custom logic should be specified within this class.
    /// </summary>
    [Serializable]
    public partial class GlobalViewSearchQueryResultSetModelValueNode 
        : GlobalViewSearchQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor; the wrapped model is set later through the base value node.
        /// </summary>
        public GlobalViewSearchQueryResultSetModelValueNode()
        {
			
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public GlobalViewSearchQueryResultSetModelValueNode(GlobalViewSearchQueryResultSetModel value) : 
			base(value)
        {
			
        }
    }
	#endregion
	#region GlobalViewSearchQueryResultSetModelCollection

	/// <summary>
    /// Empty partial class derived from GlobalViewSearchQueryResultSetModelCollectionGenerated.  
    /// All custom logic should be specified within this class.
    /// </summary>
    [Serializable]
    public partial class GlobalViewSearchQueryResultSetModelCollection 
        : GlobalViewSearchQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Collection of result set models; as shown it adds no state over the node base.
        /// </summary>
        public GlobalViewSearchQueryResultSetModelCollection()
        {
			
        }
    }
	#endregion
	#region GlobalViewSearchQueryResultSetModelValueNodeCollectionValueNode

	/// <summary>
    /// Empty partial class derived from GlobalViewSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated.  
    /// All custom logic should be specified within this class.
    /// </summary>
    [Serializable]
    public partial class GlobalViewSearchQueryResultSetModelValueNodeCollectionValueNode 
        : GlobalViewSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Collection of value nodes wrapping result set models, used when a tree holds several
        /// search results.
        /// </summary>
        public GlobalViewSearchQueryResultSetModelValueNodeCollectionValueNode()
        {
			
        }

    }
	#endregion	
	#region GlobalViewSearchQueryResultSetModelValidator

	/// <summary>
    /// Empty class derived from GlobalViewSearchQueryResultSetModelValidatorGenerated.  
    /// All custom logic should be specified within this class.
    /// </summary>
    [Serializable]
    public class GlobalViewSearchQueryResultSetModelValidator
        : GlobalViewSearchQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// Custom validation for a result set belongs here; as shown it inherits the generated
        /// OnValidate, which stops validation at once.
        /// </summary>
        public GlobalViewSearchQueryResultSetModelValidator()
        {
			
        }
    }
	#endregion
    #endregion
}
