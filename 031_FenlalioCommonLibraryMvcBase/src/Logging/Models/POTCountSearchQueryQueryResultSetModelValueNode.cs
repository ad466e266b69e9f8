/*
 * Concrete value node for a POTCountSearchQueryQueryResultSetModel; both constructors only forward
 * to the generated base, and the second passes the given model through unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	[Serializable]
	public partial class POTCountSearchQueryQueryResultSetModelValueNode : POTCountSearchQueryQueryResultSetModelValueNodeGenerated
	{
		public POTCountSearchQueryQueryResultSetModelValueNode()
		{

		}

		public POTCountSearchQueryQueryResultSetModelValueNode(POTCountSearchQueryQueryResultSetModel value)
			: base(value)
		{

		}
	}
}
