/*
 * A concrete, serializable descriptor validator whose only check is inherited from the generated
 * base, and that check accepts every node.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
	using Generated;
	using MvcLib.TreeModel;

	[System.Serializable]
	public class BomDescriptorModelValidator : BomDescriptorModelValidatorGenerated
	{
		public BomDescriptorModelValidator() 
						: base()
		{
		}
	}
}
