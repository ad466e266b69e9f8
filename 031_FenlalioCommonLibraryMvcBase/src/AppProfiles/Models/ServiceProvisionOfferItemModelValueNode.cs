/*
 * Concrete value node for an offer item model, with no members of its own. Its two constructors
 * forward to the generated base, one empty and one carrying the model to wrap.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public partial class ServiceProvisionOfferItemModelValueNode : ServiceProvisionOfferItemModelValueNodeGenerated
	{
		public ServiceProvisionOfferItemModelValueNode()
			: base()
		{
		}

		public ServiceProvisionOfferItemModelValueNode(ServiceProvisionOfferItemModel value)
			: base(value)
		{
		}
	}
}
