/*
 * Thumbprint lookup response. It inherits QueryResult from the generated base and adds only a
 * public parameterless constructor.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb
{
	[MessageContract]
	public partial class GetByThumbprintResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated.GetByThumbprintResponseMessageGenerated
	{

		public GetByThumbprintResponseMessage() { }
	}
}
