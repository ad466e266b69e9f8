/*
 * Serializable collection node of EventTypesFromBTLogQueryResultSetModel items; the public
 * constructor exposes the generated base's protected one.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using Generated;
	using System;

	[Serializable]
	public class EventTypesFromBTLogQueryResultSetModelCollection : EventTypesFromBTLogQueryResultSetModelCollectionGenerated
	{
		#region Constructors

		public EventTypesFromBTLogQueryResultSetModelCollection()
			: base()
		{
		}

		#endregion
	}
}
