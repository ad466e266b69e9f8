/*
 * Response message for garbage removal, with every field inherited from the generated base. Its
 * public parameterless constructor lets any caller create an empty response and fill it in.
 */
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using System.ServiceModel;


namespace Fenlalio.Translator.Services.Contracts.Core
{
	[MessageContract]
	public class GarbageRemovalFromImportedFileResponseMessage : GarbageRemovalFromImportedFileResponseMessageGenerated
	{
		public GarbageRemovalFromImportedFileResponseMessage()
		{
		}
	}
}
