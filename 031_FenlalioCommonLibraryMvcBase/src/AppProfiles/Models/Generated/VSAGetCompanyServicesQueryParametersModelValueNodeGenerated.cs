/*
 * Lets a query parameters model be held as a value node, using MVCModelValueNodeBase to match the
 * model's non-entity base. Both constructors only forward to the base, one of them with a model.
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
	public abstract partial class VSAGetCompanyServicesQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<VSAGetCompanyServicesQueryParametersModel>
	{ 
		public VSAGetCompanyServicesQueryParametersModelValueNodeGenerated()
			: base()
		{
		}

		public VSAGetCompanyServicesQueryParametersModelValueNodeGenerated(VSAGetCompanyServicesQueryParametersModel value)
			: base(value)
		{
		}
	}
}
