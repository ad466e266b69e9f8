/*
 * Concrete node holding one POTSearchQueryResultSetModel; the value constructor passes the model
 * unchanged to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	[Serializable]
	public partial class POTSearchQueryResultSetModelValueNode : POTSearchQueryResultSetModelValueNodeGenerated
	{
		public POTSearchQueryResultSetModelValueNode()
		{

		}

		public POTSearchQueryResultSetModelValueNode(POTSearchQueryResultSetModel value)
			: base(value)
		{

		}
	}
}
