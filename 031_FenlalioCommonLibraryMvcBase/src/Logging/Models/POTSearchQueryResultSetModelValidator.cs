/*
 * Concrete validator that POTSearchQueryResultSetModelGenerated's constructor creates; its checks
 * come from the generated OnValidate.
 */
using System;
using System.Resources;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	[Serializable]
	public partial class POTSearchQueryResultSetModelValidator : POTSearchQueryResultSetModelValidatorGenerated
	{
		public POTSearchQueryResultSetModelValidator()
		{

		}
	}
}
