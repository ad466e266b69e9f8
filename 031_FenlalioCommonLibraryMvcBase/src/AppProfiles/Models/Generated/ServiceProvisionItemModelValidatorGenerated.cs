using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// Generated partial class for validating the ServiceProvisionItemModel.
	///
	/// This class is an auto generated class!
	/// To provide custom implementation override this class in WELROBEX.CommonLibrary.MvcBase/MvcBase/AppProfiles/Models/ServiceProvisionItemModelValidator.cs!
	/// </summary>
	[Serializable]
	public abstract class ServiceProvisionItemModelValidatorGenerated : NodeValidator<ServiceProvisionItemModel>
	{
		/// <summary>
		/// Performs the validation.
		/// </summary>
		/// <param name="node">The ServiceProvisionItemModel instance.</param>
		protected override bool OnValidate(ServiceProvisionItemModel node)
		{
			// No rules are generated for this model, so validation always passes. Extra checks go
			// in the ServiceProvisionItemModelValidator subclass.
			bool result = true;
			return result;
		}
	}
}
