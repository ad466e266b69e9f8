/*
 * Concrete collection of POTSearchQueryResultSetModelValueNode items over result-row models that
 * can be created publicly and inherits all behavior from its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	[Serializable]
	public partial class POTSearchQueryResultSetModelValueNodeCollectionValueNode : POTSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public POTSearchQueryResultSetModelValueNodeCollectionValueNode()
		{
			
		}
	}
}
