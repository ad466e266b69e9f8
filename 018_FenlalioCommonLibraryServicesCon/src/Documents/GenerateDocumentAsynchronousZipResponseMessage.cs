/*
 * Message contract for the zip-generation response, inheriting only the Success body member and
 * ExtensionData from its base class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContract]
	public class GenerateDocumentAsynchronousZipResponseMessage : GenerateDocumentAsynchronousZipResponseMessageGenerated
	{
		public GenerateDocumentAsynchronousZipResponseMessage()
		{
		}
	}
}
