/*
 * Validation hook for the query parameters model. OnValidate returns true for any node, so no
 * range is checked here; for instance, FromDate after ToDate or StartIdx after EndIdx still
 * passes.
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
	public abstract partial class VSAGetCompanyServicesQueryParametersModelValidatorGenerated : NodeValidator<VSAGetCompanyServicesQueryParametersModel>
	{
		protected override bool OnValidate(VSAGetCompanyServicesQueryParametersModel node)
		{
			bool result = true;
			return result;
		}
	}
}
