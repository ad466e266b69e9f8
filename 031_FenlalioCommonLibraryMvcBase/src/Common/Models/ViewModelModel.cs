/*
 * Concrete ViewModel classes over the generated bases: the model, its single value node, its child
 * collection, its collection value node and its validator. Each constructor only chains to its
 * base, so the behaviour lives in the generated classes. ViewModelModelGenerated's constructor
 * creates ViewModelModelValidator, and its Clone creates ViewModelModel.
 */
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[System.Serializable]
	public class ViewModelModel: Generated.ViewModelModelGenerated
	{
		public ViewModelModel() : base()
		{ 
		}

	}

	[System.Serializable]
	public class ViewModelModelValueNode: Generated.ViewModelModelValueNodeGenerated
	{
        public ViewModelModelValueNode() : base()
        { 
        }

        public ViewModelModelValueNode(ViewModelModel value) : base(value)
        { 
            
        }

	}

	[System.Serializable]
	public class ViewModelModelCollection: Generated.ViewModelModelCollectionGenerated
	{
		public ViewModelModelCollection() : base()
		{ 
		}

	}

	[System.Serializable]
	public class ViewModelModelValueNodeCollectionValueNode: Generated.ViewModelModelValueNodeCollectionValueNodeGenerated
	{
        public ViewModelModelValueNodeCollectionValueNode()
			: base()
		{ 
		}    
	}

	[System.Serializable]
	public class ViewModelModelValidator: Generated.ViewModelModelValidatorGenerated
	{
		public ViewModelModelValidator() : base()
		{ 
		}
	}
}
