/*
 * Concrete, serializable business-card types, each a subclass of a generated base in the Generated
 * namespace. Only the value node adds members, and those are constructors, so all other behaviour
 * comes from the bases.
 */
using System;
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    [Serializable]
    public class BusinessCardModel
        : Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated.BusinessCardModelGenerated
    {
    }
    
    [Serializable]
    public class BusinessCardModelValueNode
    	: Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated.BusinessCardModelValueNodeGenerated
    {
    	/// <summary>
    	/// Declared explicitly because adding the value constructor below removes the implicit
    	/// parameterless one.
    	/// </summary>
    	public BusinessCardModelValueNode()
    	{
    	}
    	
        /// <summary>
        /// Passes the card unchanged to the generated base constructor.
        /// </summary>
        public BusinessCardModelValueNode(BusinessCardModel value) 
            : base(value)
        {
        }
    }
    [Serializable]
    public class BusinessCardModelCollection
        : Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated.BusinessCardModelCollectionGenerated
    {
    }
    
    /// <summary>
    /// Collection value node whose items are the concrete value node type declared above.
    /// </summary>
    [Serializable]
    public class BusinessCardModelValueNodeCollectionValueNode
        : Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated.BusinessCardModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    
    [Serializable]
    public class BusinessCardModelValidator
    	: Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated.BusinessCardModelValidatorGenerated
    {
    }
}
