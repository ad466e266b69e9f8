/*
 * Base validator for PageIdentificationModel. OnValidate returns true for any node passed in, so
 * no rule is enforced here, and the children-validation region is empty.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	
	[global::System.Serializable]
	public abstract partial class PageIdentificationModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<PageIdentificationModel>
	{
		
		protected override bool OnValidate(PageIdentificationModel node)
		{
		
			bool result = true;
			
			return result;
		} 
		
		#region Children Validation	
		#endregion Children Validation	
	
	
	}
}

#pragma warning restore 1591
