/*
 * Concrete serializable collection whose public parameterless constructor adds nothing to the
 * generated POTCountSearchQueryQueryResultSetModelCollectionGenerated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	[Serializable]
	public partial class POTCountSearchQueryQueryResultSetModelCollection : POTCountSearchQueryQueryResultSetModelCollectionGenerated
	{
		public POTCountSearchQueryQueryResultSetModelCollection()
		{

		}
	}
}
