/*
 * Request message for garbage removal from an imported file. It adds no members to its generated
 * base. Each constructor only forwards its argument to the matching base constructor.
 */
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core
{
	[MessageContract]
	public class GarbageRemovalFromImportedFileRequestMessage : GarbageRemovalFromImportedFileRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so outside code must use a public constructor that supplies caller or request
		/// info. Derived classes can still chain to it.
		/// </summary>
		protected GarbageRemovalFromImportedFileRequestMessage()
		{
		}

		public GarbageRemovalFromImportedFileRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public GarbageRemovalFromImportedFileRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
