/*
 * Empty response to the application-start call, with only the inherited extension data.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[MessageContract]
	public partial class ApplicationStartResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.ApplicationStartResponseMessageGenerated
	{

		public ApplicationStartResponseMessage() { }
	}
}
