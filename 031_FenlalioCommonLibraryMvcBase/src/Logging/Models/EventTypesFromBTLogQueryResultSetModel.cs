/*
 * Serializable result-set model whose generated base creates a Name string child node and attaches
 * its validator.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using Generated;
	using System;

	[Serializable]
	public class EventTypesFromBTLogQueryResultSetModel : EventTypesFromBTLogQueryResultSetModelGenerated
	{
		#region Constructors

		public EventTypesFromBTLogQueryResultSetModel()
			: base()
		{
		}

		#endregion
	}
}
