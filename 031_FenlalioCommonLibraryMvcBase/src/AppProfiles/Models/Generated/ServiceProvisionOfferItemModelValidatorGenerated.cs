/*
 * Validation hook for the offer item model. OnValidate returns true for every node, so this
 * override never rejects a model and adds no field checks of its own.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Common;


using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	[Serializable]
	public abstract partial class ServiceProvisionOfferItemModelValidatorGenerated : NodeValidator<ServiceProvisionOfferItemModel>
	{
		protected override bool OnValidate(ServiceProvisionOfferItemModel node)
		{
			bool result = true;
			return result;
		}
	}
}
