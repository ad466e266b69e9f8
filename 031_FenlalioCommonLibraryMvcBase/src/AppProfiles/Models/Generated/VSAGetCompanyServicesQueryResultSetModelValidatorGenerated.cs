/*
 * Validation hook for a result set row. OnValidate returns true for every node, so this override
 * does not reject a row with, say, EndDate before StartDate.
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
	public abstract partial class VSAGetCompanyServicesQueryResultSetModelValidatorGenerated : NodeValidator<VSAGetCompanyServicesQueryResultSetModel>
	{
		protected override bool OnValidate(VSAGetCompanyServicesQueryResultSetModel node)
		{
			bool result = true;
			return result;
		}
	}
}
