/*
 * Concrete validator for PlatformExternalItemModel with an empty public constructor. All checking
 * comes from PlatformExternalItemModelValidatorGenerated.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	[Serializable]
	public partial class PlatformExternalItemModelValidator : PlatformExternalItemModelValidatorGenerated	
	{
		#region Constructors

		public PlatformExternalItemModelValidator()
		{
			
		}
		
		#endregion Constructors
	}
}
