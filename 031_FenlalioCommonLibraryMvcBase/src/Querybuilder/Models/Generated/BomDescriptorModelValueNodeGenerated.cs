/*
 * A generated base for a value node that wraps one descriptor model. It offers an empty
 * constructor and one that passes the given model on to the entity value-node base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	
	[System.Serializable]
	public abstract class BomDescriptorModelValueNodeGenerated : MVCEntityModelValueNodeBase<BomDescriptorModel>
	{

		public BomDescriptorModelValueNodeGenerated() : 
				base()
		{
		}

		public BomDescriptorModelValueNodeGenerated(BomDescriptorModel value) : 
				base(value)
		{
		}
	}
}
