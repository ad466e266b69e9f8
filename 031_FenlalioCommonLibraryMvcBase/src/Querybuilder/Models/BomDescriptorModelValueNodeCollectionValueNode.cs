/*
 * A concrete serializable value node holding a collection of descriptor value nodes; its behaviour
 * comes entirely from the generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
	using Generated;
	using MvcLib.TreeModel;

	[System.Serializable]
	public class BomDescriptorModelValueNodeCollectionValueNode : BomDescriptorModelValueNodeCollectionValueNodeGenerated
	{
		public BomDescriptorModelValueNodeCollectionValueNode() 
						: base()
		{
		}
	}
}
