/*
 * Concrete validator for ImpExpConfigManagementModel that only exposes a public constructor; all
 * validation logic comes from its generated base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
	[Serializable()]
	public class ImpExpConfigManagementModelValidator: Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated.ImpExpConfigManagementModelValidatorGenerated
	{
              
		public ImpExpConfigManagementModelValidator(): base()
		{        
		}
	}
}
