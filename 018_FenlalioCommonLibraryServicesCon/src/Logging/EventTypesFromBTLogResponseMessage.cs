/*
 * Response message returned by EventTypesFromBTLog; it only adds a public parameterless
 * constructor over its generated base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;

	[MessageContract]
	public class EventTypesFromBTLogResponseMessage : Generated.EventTypesFromBTLogResponseMessageGenerated
	{
		public EventTypesFromBTLogResponseMessage() : base() { }
	}
}
