/*
 * Empty response to the application-end call. The base supplies only the extension data.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[MessageContract]
	public partial class ApplicationEndResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.ApplicationEndResponseMessageGenerated
	{

		public ApplicationEndResponseMessage() { }
	}
}
