/*
 * Wraps a single offer item model as a value node so it can sit in the tree model. One constructor
 * calls the base without a value, and the other hands the given model to the base.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	[Serializable]
	public abstract partial class ServiceProvisionOfferItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<ServiceProvisionOfferItemModel>
	{ 
		public ServiceProvisionOfferItemModelValueNodeGenerated()
			: base()
		{
		}

		public ServiceProvisionOfferItemModelValueNodeGenerated(ServiceProvisionOfferItemModel value)
			: base(value)
		{
		}
	}
}
