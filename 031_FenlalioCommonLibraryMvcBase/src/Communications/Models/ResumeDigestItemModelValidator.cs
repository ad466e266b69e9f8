/*
 * Concrete ResumeDigestItemModel validator with an empty constructor. Its result comes entirely
 * from the generated OnValidate override.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	[Serializable]
	public partial class ResumeDigestItemModelValidator : ResumeDigestItemModelValidatorGenerated	
	{
		#region Constructors

		public ResumeDigestItemModelValidator()
		{
			
		}
		
		#endregion Constructors
	}
}
