/*
 * Concrete management model that adds nothing to its generated base; both constructor arguments
 * are nullable enums and are passed straight through to the base constructor.
 */
using System;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
	[Serializable()]
	public class ImpExpConfigManagementModel : Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated.ImpExpConfigManagementModelGenerated
	{
		public ImpExpConfigManagementModel(
			ImpExpConfigManagementInitActionEnum? initAction,
			ImpExpConfigManagementPerspectiveEnum? initPerspective) : base(
				initAction,
				initPerspective)
		{
		}
	}
}
