/*
 * Concrete ViewModelValue classes over their generated bases: the name/value entry model, the
 * value node wrapping one entry, a child collection, the collection value node and the validator.
 * Each constructor only chains to its base. ViewModelModelGenerated creates
 * ViewModelValueModelValueNodeCollectionValueNode for its Values and wraps each cloned entry in
 * ViewModelValueModelValueNode.
 */
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[System.Serializable]
	public class ViewModelValueModel: Generated.ViewModelValueModelGenerated
	{
		public ViewModelValueModel() : base()
		{ 
		}

	}

	[System.Serializable]
	public class ViewModelValueModelValueNode: Generated.ViewModelValueModelValueNodeGenerated
	{
        public ViewModelValueModelValueNode() : base()
        { 
        }

        public ViewModelValueModelValueNode(ViewModelValueModel value) : base(value)
        { 
            
        }

	}

	[System.Serializable]
	public class ViewModelValueModelCollection: Generated.ViewModelValueModelCollectionGenerated
	{
		public ViewModelValueModelCollection() : base()
		{ 
		}

	}

	[System.Serializable]
	public class ViewModelValueModelValueNodeCollectionValueNode: Generated.ViewModelValueModelValueNodeCollectionValueNodeGenerated
	{
        public ViewModelValueModelValueNodeCollectionValueNode()
			: base()
		{ 
		}    
	}

	[System.Serializable]
	public class ViewModelValueModelValidator: Generated.ViewModelValueModelValidatorGenerated
	{
		public ViewModelValueModelValidator() : base()
		{ 
		}
	}
}
