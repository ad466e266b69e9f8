/*
 * Serializable value node holding one EventTypesFromBTLogQueryResultSetModel; the parameterless
 * constructor leaves it empty, while the other passes an initial value to the generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using Generated;
	using System;

	[Serializable]
	public class EventTypesFromBTLogQueryResultSetModelValueNode : EventTypesFromBTLogQueryResultSetModelValueNodeGenerated
	{
		#region Constructors

		public EventTypesFromBTLogQueryResultSetModelValueNode()
			: base()
		{
		}

		public EventTypesFromBTLogQueryResultSetModelValueNode(EventTypesFromBTLogQueryResultSetModel value)
			: base(value)
		{
		}

		#endregion
	}
}
