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

	#region GoogleReCaptchaModel

	
	/// <summary>
    /// Empty, Custom model derived from the generated model.
    /// All custom logic should be specified within this class
    /// </summary>
    [Serializable]
    public class GoogleReCaptchaModel
        : GoogleReCaptchaModelGenerated
    {
    /// <summary>
    /// Both arguments may be null; the generated getters then fall back to Index and Default.
    /// </summary>
    public GoogleReCaptchaModel(GoogleReCaptchaInitActionEnum? initAction, GoogleReCaptchaPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
        {
			
        }

    }
	#endregion	
	#region GoogleReCaptchaModelValueNode

	/// <summary>
    /// Empty partial class derived from GoogleReCaptchaModelValueNodeGenerated.  
    /// All custom logic should be specified within this class.
    /// </summary>
    [Serializable]
    public partial class GoogleReCaptchaModelValueNode 
        : GoogleReCaptchaModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor, kept so the wrapper can be created before a captcha model is
        /// assigned.
        /// </summary>
        public GoogleReCaptchaModelValueNode()
        {
			
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public GoogleReCaptchaModelValueNode(GoogleReCaptchaModel value) : 
			base(value)
        {
			
        }
    }
	#endregion
	#region GoogleReCaptchaModelCollection

	/// <summary>
    /// Empty partial class derived from GoogleReCaptchaModelCollectionGenerated.  
    /// All custom logic should be specified within this class.
    /// </summary>
    [Serializable]
    public partial class GoogleReCaptchaModelCollection 
        : GoogleReCaptchaModelCollectionGenerated
    {
        /// <summary>
        /// Collection of captcha models; as shown it adds no state over the node base.
        /// </summary>
        public GoogleReCaptchaModelCollection()
        {
			
        }
    }
	#endregion
	#region GoogleReCaptchaModelValueNodeCollectionValueNode

	/// <summary>
    /// Empty partial class derived from GoogleReCaptchaModelValueNodeCollectionValueNodeGenerated.  
    /// All custom logic should be specified within this class.
    /// </summary>
    [Serializable]
    public partial class GoogleReCaptchaModelValueNodeCollectionValueNode 
        : GoogleReCaptchaModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Collection of value nodes that each wrap a captcha model.
        /// </summary>
        public GoogleReCaptchaModelValueNodeCollectionValueNode()
        {
			
        }

    }
	#endregion	
	#region GoogleReCaptchaModelValidator

	/// <summary>
    /// Empty class derived from GoogleReCaptchaModelValidatorGenerated.  
    /// All custom logic should be specified within this class.
    /// </summary>
    [Serializable]
    public class GoogleReCaptchaModelValidator
        : GoogleReCaptchaModelValidatorGenerated
    {
        /// <summary>
        /// Checks on the response key belong in this class; as shown it inherits the generated
        /// OnValidate, which stops validation before child nodes.
        /// </summary>
        public GoogleReCaptchaModelValidator()
        {
			
        }
    }
	#endregion
    #endregion
}
