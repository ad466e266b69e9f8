/*
 * A generated abstract base for a value node that holds a collection of descriptor value nodes;
 * all of its behaviour is inherited from the entity collection base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	
	[System.Serializable]
	public abstract class BomDescriptorModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<BomDescriptorModelValueNode, BomDescriptorModel>
	{

		protected BomDescriptorModelValueNodeCollectionValueNodeGenerated() : 
				base()
		{
		}
	}
}
