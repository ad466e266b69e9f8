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

	#region HorizontalTimelineItemModel

	
	/// <summary>
    /// Empty, Custom model derived from the generated model.
    /// All custom logic should be specified within this class
    /// </summary>
    [Serializable]
    public class HorizontalTimelineItemModel
        : HorizontalTimelineItemModelGenerated
    {
    /// <summary>
    /// Custom logic for timeline items goes here; Clone(bool) in the generated base creates
    /// instances through this constructor.
    /// </summary>
    public HorizontalTimelineItemModel()
        {
			
        }

    }
	#endregion	
	#region HorizontalTimelineItemModelValueNode

	/// <summary>
    /// Empty partial class derived from HorizontalTimelineItemModelValueNodeGenerated.  
    /// All custom logic should be specified within this class.
    /// </summary>
    [Serializable]
    public partial class HorizontalTimelineItemModelValueNode 
        : HorizontalTimelineItemModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor, kept so the wrapper can be created before a timeline item is
        /// assigned.
        /// </summary>
        public HorizontalTimelineItemModelValueNode()
        {
			
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public HorizontalTimelineItemModelValueNode(HorizontalTimelineItemModel value) : 
			base(value)
        {
			
        }
    }
	#endregion
	#region HorizontalTimelineItemModelCollection

	/// <summary>
    /// Empty partial class derived from HorizontalTimelineItemModelCollectionGenerated.  
    /// All custom logic should be specified within this class.
    /// </summary>
    [Serializable]
    public partial class HorizontalTimelineItemModelCollection 
        : HorizontalTimelineItemModelCollectionGenerated
    {
        /// <summary>
        /// Collection of timeline items; as shown it adds no state over the node base.
        /// </summary>
        public HorizontalTimelineItemModelCollection()
        {
			
        }
    }
	#endregion
	#region HorizontalTimelineItemModelValueNodeCollectionValueNode

	/// <summary>
    /// Empty partial class derived from HorizontalTimelineItemModelValueNodeCollectionValueNodeGenerated.  
    /// All custom logic should be specified within this class.
    /// </summary>
    [Serializable]
    public partial class HorizontalTimelineItemModelValueNodeCollectionValueNode 
        : HorizontalTimelineItemModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Collection of value nodes wrapping timeline items; it builds on the entity collection
        /// base, unlike the non-entity models.
        /// </summary>
        public HorizontalTimelineItemModelValueNodeCollectionValueNode()
        {
			
        }

    }
	#endregion	
	#region HorizontalTimelineItemModelValidator

	/// <summary>
    /// Empty class derived from HorizontalTimelineItemModelValidatorGenerated.  
    /// All custom logic should be specified within this class.
    /// </summary>
    [Serializable]
    public class HorizontalTimelineItemModelValidator
        : HorizontalTimelineItemModelValidatorGenerated
    {
        /// <summary>
        /// Checks on the date or text belong here; as shown it inherits the generated OnValidate,
        /// which stops validation before child nodes.
        /// </summary>
        public HorizontalTimelineItemModelValidator()
        {
			
        }
    }
	#endregion
    #endregion

}
