/*
 * A generated validator base for descriptor models. OnValidate starts as valid and applies no
 * checks, so every descriptor node passes.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	[System.Serializable]
	public abstract class BomDescriptorModelValidatorGenerated : NodeValidator<BomDescriptorModel>
	{

		protected override bool OnValidate(BomDescriptorModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
}
