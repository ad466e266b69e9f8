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
	public abstract partial class ServiceProvisionOfferItemModelValueNodeCollectionValueNodeGenerated
		: MVCEntityModelValueNodeCollectionBase<ServiceProvisionOfferItemModelValueNode, ServiceProvisionOfferItemModel>
	{ 
	}
}
