/*
 * Generated validator for ResumeDigestModel. Its OnValidate override ignores the node's fields and
 * returns true for every node passed in.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
	[Serializable]
	public abstract partial class ResumeDigestModelValidatorGenerated : NodeValidator<ResumeDigestModel>
	{	
		protected override bool OnValidate(ResumeDigestModel node)
		{ 
			bool hasErrors = true;
								
			return hasErrors;
		}
	}
}
