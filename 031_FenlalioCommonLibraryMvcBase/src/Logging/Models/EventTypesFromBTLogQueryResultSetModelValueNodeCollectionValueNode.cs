/*
 * Serializable collection of result-set model value nodes; the public constructor makes the
 * generated base's protected constructor reachable and adds no other behaviour.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using Generated;
	using System;

	[Serializable]
	public class EventTypesFromBTLogQueryResultSetModelValueNodeCollectionValueNode : EventTypesFromBTLogQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors

		public EventTypesFromBTLogQueryResultSetModelValueNodeCollectionValueNode()
			: base()
		{
		}

		#endregion
	}
}
