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

	#region HelpRedirectModel

	
	/// <summary>
    /// Empty, Custom model derived from the generated model.
    /// All custom logic should be specified within this class
    /// </summary>
    [Serializable]
    public class HelpRedirectModel
        : HelpRedirectModelGenerated
    {
    /// <summary>
    /// Both arguments may be null; InitAction then reads as Index and CurrentPerspective as
    /// Default.
    /// </summary>
    public HelpRedirectModel(HelpRedirectInitActionEnum? initAction, HelpRedirectPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
        {
			
        }

    }
	#endregion	
	#region HelpRedirectModelValueNode

	/// <summary>
    /// Empty partial class derived from HelpRedirectModelValueNodeGenerated.  
    /// All custom logic should be specified within this class.
    /// </summary>
    [Serializable]
    public partial class HelpRedirectModelValueNode 
        : HelpRedirectModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor, kept so the wrapper can be created before a help redirect
        /// model is assigned.
        /// </summary>
        public HelpRedirectModelValueNode()
        {
			
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public HelpRedirectModelValueNode(HelpRedirectModel value) : 
			base(value)
        {
			
        }
    }
	#endregion
	#region HelpRedirectModelCollection

	/// <summary>
    /// Empty partial class derived from HelpRedirectModelCollectionGenerated.  
    /// All custom logic should be specified within this class.
    /// </summary>
    [Serializable]
    public partial class HelpRedirectModelCollection 
        : HelpRedirectModelCollectionGenerated
    {
        /// <summary>
        /// Collection of help redirect models; as shown it adds no state over the node base.
        /// </summary>
        public HelpRedirectModelCollection()
        {
			
        }
    }
	#endregion
	#region HelpRedirectModelValueNodeCollectionValueNode

	/// <summary>
    /// Empty partial class derived from HelpRedirectModelValueNodeCollectionValueNodeGenerated.  
    /// All custom logic should be specified within this class.
    /// </summary>
    [Serializable]
    public partial class HelpRedirectModelValueNodeCollectionValueNode 
        : HelpRedirectModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Collection of value nodes that each wrap a help redirect model.
        /// </summary>
        public HelpRedirectModelValueNodeCollectionValueNode()
        {
			
        }

    }
	#endregion	
	#region HelpRedirectModelValidator

	/// <summary>
    /// Empty class derived from HelpRedirectModelValidatorGenerated.  
    /// All custom logic should be specified within this class.
    /// </summary>
    [Serializable]
    public class HelpRedirectModelValidator
        : HelpRedirectModelValidatorGenerated
    {
        /// <summary>
        /// Custom redirect validation goes here; as shown it inherits the generated OnValidate,
        /// which stops validation at once.
        /// </summary>
        public HelpRedirectModelValidator()
        {
			
        }
    }
	#endregion
    #endregion
}
