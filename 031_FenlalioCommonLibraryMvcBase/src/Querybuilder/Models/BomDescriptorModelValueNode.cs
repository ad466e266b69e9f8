/*
 * A concrete serializable value node that wraps one descriptor model. One constructor is empty and
 * the other passes the given model straight to the generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
	using Generated;
	using MvcLib.TreeModel;

	[System.Serializable]
	public class BomDescriptorModelValueNode : BomDescriptorModelValueNodeGenerated
	{
		public BomDescriptorModelValueNode() 
						: base()
		{
		}

		public BomDescriptorModelValueNode(BomDescriptorModel value) 
						: base(value)
		{
		}
	}
}
