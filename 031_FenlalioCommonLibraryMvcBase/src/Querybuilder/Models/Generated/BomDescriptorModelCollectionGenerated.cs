/*
 * An abstract generated base for the descriptor collection: a tree node whose children are
 * descriptor models, adding nothing to NodeBase.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	
	[System.Serializable]
	public abstract class BomDescriptorModelCollectionGenerated : NodeBase<BomDescriptorModel>
	{

		protected BomDescriptorModelCollectionGenerated() : 
				base()
		{
		}
	}
}
