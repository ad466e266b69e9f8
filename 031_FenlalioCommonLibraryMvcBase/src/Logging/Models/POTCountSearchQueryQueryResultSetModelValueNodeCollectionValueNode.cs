/*
 * Concrete collection value node that gives
 * POTCountSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated a public
 * parameterless constructor and adds no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	[Serializable]
	public partial class POTCountSearchQueryQueryResultSetModelValueNodeCollectionValueNode : POTCountSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public POTCountSearchQueryQueryResultSetModelValueNodeCollectionValueNode()
		{
			
		}
	}
}
