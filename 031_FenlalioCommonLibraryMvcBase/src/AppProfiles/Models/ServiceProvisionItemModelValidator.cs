using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	/// <summary>
	/// Class for validating the ServiceProvisionItemModel.
	/// </summary>
	[Serializable]
	public class ServiceProvisionItemModelValidator : ServiceProvisionItemModelValidatorGenerated
	{
	}
}
