/*
 * Concrete result-set log model; all of its members come from the generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

	[Serializable]
	public class StoredProcedureResultSetLogModel : StoredProcedureResultSetLogModelGenerated
	{
	}
}
