/*
 * Base validator for OwnerModel. OnValidate returns true for every node, so it adds no checks, and
 * the children-validation region holds no members.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	
	[global::System.Serializable]
	public abstract partial class OwnerModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<OwnerModel>
	{
		
		protected override bool OnValidate(OwnerModel node)
		{
		
			bool result = true;
			
			return result;
		} 
		
		#region Children Validation	
		#endregion Children Validation	
	
	
	}
}

#pragma warning restore 1591
