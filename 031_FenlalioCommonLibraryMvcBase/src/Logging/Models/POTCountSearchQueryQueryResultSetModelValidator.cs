/*
 * Concrete validator with a public parameterless constructor; all of its validation behavior comes
 * from POTCountSearchQueryQueryResultSetModelValidatorGenerated.
 */
using System;
using System.Resources;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	[Serializable]
	public partial class POTCountSearchQueryQueryResultSetModelValidator : POTCountSearchQueryQueryResultSetModelValidatorGenerated
	{
		public POTCountSearchQueryQueryResultSetModelValidator()
		{

		}
	}
}
