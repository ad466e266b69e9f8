/*
 * Generated validator for ResumeDigestItemModel. Its OnValidate override reads no field of the
 * node and returns true for every input, including null.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
	[Serializable]
	public abstract partial class ResumeDigestItemModelValidatorGenerated : NodeValidator<ResumeDigestItemModel>
	{	
		protected override bool OnValidate(ResumeDigestItemModel node)
		{ 
			bool hasErrors = true;
								
			return hasErrors;
		}
	}
}
