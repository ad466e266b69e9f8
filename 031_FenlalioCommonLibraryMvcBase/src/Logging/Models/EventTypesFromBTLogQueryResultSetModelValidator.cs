/*
 * Serializable result-set validator; the generated OnValidate accepts every node, and the model's
 * generated constructor installs an instance of it.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using Generated;
	using System;

	[Serializable]
	public class EventTypesFromBTLogQueryResultSetModelValidator : EventTypesFromBTLogQueryResultSetModelValidatorGenerated
	{
		#region Constructors

		public EventTypesFromBTLogQueryResultSetModelValidator()
			: base()
		{
		}

		#endregion
	}
}
